/*
 * Shows the base plant groups under one extra root node. When a node gets focus it reports that
 * node, and for a plant node it opens the plant on first use, sets the shared currency from it and
 * reports the plant. Any failure along the way is logged, the cursor is reset and a warning box is
 * shown.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.Sites;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    public class AlvavelPortfolioSelector : AlvavelPlantSelector
    {
        /// <summary>
        /// Left empty, so this selector registers no handlers through this hook.
        /// </summary>
        protected override void RegisterEventHandler()
        { }

        protected override List<PlantTreeStructure> CreateTreeGroups()
        {
            var retVal = new List<PlantTreeStructure>();

            // add a mandatory node "ALVAVEL"
            string nodeAlvavelKey = "all";
            string nodeAlvavelName = Resources.PlantSelector_ALVAVELAll;
            // The root has an empty parent and the key "all". Every base group is attached to this
            // key below.
            retVal.Add(new PlantTreeStructure { NodeType = "Group", Name = nodeAlvavelName, Parent = "", Key = nodeAlvavelKey });

            // add all other nodes
            var groups = base.CreateTreeGroups();
            foreach (PlantTreeStructure treeGroup in groups)
            {
                // Every item the base returns is set to the root key, whatever parent it had
                // before, so all of them become direct children of the root.
                treeGroup.Parent = nodeAlvavelKey;
            }

            retVal.AddRange(groups);

            return retVal;
        }

        protected override void TreeListFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // open plant, if a plant node is selected
                var structureNode = (PlantTreeStructure) TreeList.GetDataRecordByNode(e.Node);

                if (structureNode != null)
                {
                    // Fired for every node that has a data record, groups included, before any
                    // plant handling.
                    FireNodeSelected(structureNode);
                }

                if (structureNode != null && structureNode.NodeType == "Plant")
                {
                    bool firedLongOperation = false;
                    // The opened plant is cached on the node. Only the first selection opens it
                    // and reports a long operation; later selections reuse it and pass false.
                    if (structureNode.Plant == null)
                    {
                        structureNode.Plant = DataManager.Instance.OpenPlant(structureNode.SiteId);
                        firedLongOperation = true;
                    }
                    // The currency is set before the plant-selected event fires.
                    DataManager.Instance.Currency = structureNode.Plant.PlantCurrency;
                    FirePlantSelected(structureNode.Plant, firedLongOperation);
                }

                this.Cursor = Cursors.Default;
            }
            catch (System.Exception ex)
            {
                // The cursor is reset here too, since an exception skips the reset at the end of
                // the try block.
                this.Cursor = Cursors.Default;
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, this.GetType().FullName, MethodBase.GetCurrentMethod().Name);
                string caption = Resources.IntradayConfig_MSG_CaptionError;
                string message = Resources.PlantSelector_ErrorOpeningPlant;
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
