/*
 * Builds a plant tree from four fixed top-level groups and one node per site, where each site
 * node's Parent names the Key of the group it belongs under. A site with any unit flagged
 * TreLedsTarif is always filed under the tariff group before its plant type is looked at.
 * Otherwise the FNR, Spot and ManuelSpot types are tried in that order. A tree-list operation
 * collects each visited node that is not unchecked.
 */
using System.Collections.Generic;
using System.Linq;

using Brivero.Planner.Properties;
using Brivero.Planner.DataAndControllers.Model.Sites;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.Sites.Enums;
using Brivero.Planner.Extensions;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace Brivero.Planner.GUI.UserControls
{
    public class AlvavelPlantSelector: PlantSelector
    {
        protected override List<PlantTreeStructure> CreateTreeGroups()
        {
            var list = new List<PlantTreeStructure>();

            // These Key strings are the values CreatePlantNode assigns to a site node's Parent, so
            // the two must stay identical.
            list.Add(new PlantTreeStructure 
                { 
                    NodeType = "Group", 
                    Name = "1) "+ Resources.PlantSelector_FNRPlants, 
                    Parent = "",
                    Key = "FNR"
                }
            );

            list.Add(new PlantTreeStructure 
                { 
                    NodeType = "Group", 
                    Name = "2) "+ Resources.PlantSelector_SpotPlants, 
                    Parent = "",
                    Key = "Marked"
                }
            );

            list.Add(new PlantTreeStructure
            {
                NodeType = "Group",
                Name = "3) " + Resources.PlantSelector_ManuelSpot,
                Parent = "",
                Key = "SpotSitesManuelStart"
            });

            list.Add(new PlantTreeStructure
            {
                NodeType = "Group",
                Name = "4) " + Resources.PlantSelector_3LedsTarrif,
                Parent = "",
                Key = "3-leds-tarrif"
            });

            return list;
        }

        protected override List<PlantTreeStructure> CreatePlantTree(List<Site> plants)
        {
            var treeItems = new List<PlantTreeStructure>();

            plants.ForEach(p => { treeItems.Add(CreatePlantNode(p)); });

            return treeItems;
        }

        protected override PlantTreeStructure CreatePlantNode(Site site)
        {

            var node = new PlantTreeStructure
            {
                Name = "    " + (!string.IsNullOrEmpty(site.SiteData?.DisplayName) ? site.SiteData.DisplayName : site.Name),
                PowerPlantId = site.PowerplantId,
                SiteId = site.Id,
                NodeType = "Plant",
                FrequencyMarket = site.IsFnr
            };

            // The order of checks decides placement. For example, an FNR site with one tariff unit
            // goes under "3-leds-tarrif", not "FNR". A site matching no branch keeps its Parent
            // unset.
            if (site.Units.Any(x => x.TreLedsTarif))
            {
                node.Parent = "3-leds-tarrif";
            }
            else if (site.TypeOf(PlantType.Fnr))
            {
                node.Parent = "FNR";
            }
            else if (site.TypeOf(PlantType.Spot))
            {
                node.Parent = "Marked";
            }
            else if (site.TypeOf(PlantType.ManuelSpot))
            {
                node.Parent = "SpotSitesManuelStart";
            }

            // Plant nodes are keyed by power plant id, while group nodes use the fixed text keys.
            node.Key = site.PowerplantId.ToString();
            node.Plant = site;

            return node;
        }
    }

    class GetCheckedNodesOperation : TreeListOperation
    {
        public List<DevExpress.XtraTreeList.Nodes.TreeListNode> CheckedNodes = new List<DevExpress.XtraTreeList.Nodes.TreeListNode>();

        public GetCheckedNodesOperation()
        {
        }

        public override void Execute(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            // Indeterminate nodes, such as a group with only some plants checked, are collected
            // along with fully checked ones.
            if (node.CheckState != CheckState.Unchecked)
                CheckedNodes.Add(node);
        }
    }
}
