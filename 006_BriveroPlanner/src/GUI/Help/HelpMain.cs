/*
 * Builds a fixed tree of help topics and opens the Word document behind a chosen topic. Each
 * node's key doubles as its file name, and TopicFile turns a node into a relative path under
 * HelpFolder. OpenTopic is reached by double-click, the open button or the how-to constructor. It
 * checks the file, shows its path and hands it to Process.Start.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.Help
{
    /// <summary>
    /// Help topics as a tree; a topic opens its Word document from Gui/Help/WordFiles/DK. The how-to
    /// variant opens the current plant's operating document (GardDocument) at once.
    /// </summary>
    public partial class HelpMain : XtraForm
    {
        /// <summary>
        /// Relative path, so File.Exists and Path.GetFullPath resolve it against the process's
        /// current directory.
        /// </summary>
        private const string HelpFolder = @"Gui/Help/WordFiles/DK/";

        public HelpMain(bool howTo)
        {
            InitializeComponent();
            Text = Resources.Help_MainCaption;
            BuildTree();
            if (howTo)
            {
                // Searches the whole tree. The node exists only when BuildTree found a current
                // plant, so with no plant nothing is selected or opened.
                var gardDoc = treeTopics.Nodes.Find("GardDoc", true);
                if (gardDoc.Length > 0)
                {
                    treeTopics.SelectedNode = gardDoc[0];
                    // Opening happens in the constructor, before the form is shown.
                    OpenTopic(gardDoc[0]);
                }
            }
        }

        private void BuildTree()
        {
            var root = treeTopics.Nodes.Add("Root", Resources.Help_Root);
            var guide = root.Nodes.Add("Guide", Resources.Help_Guide);
            var planning = guide.Nodes.Add("Planning", Resources.Help_Planning);
            planning.Nodes.Add("P_SpotBlock", Resources.Help_P_SpotBlock);
            planning.Nodes.Add("P_LinkedBlockBid", Resources.Help_P_LinkedBlockBid);
            planning.Nodes.Add("P_RegPowerIntraday", Resources.Help_P_RegPowerIntraday);
            var settings = guide.Nodes.Add("Settings", Resources.Help_Settings);
            settings.Nodes.Add("S_Masterdata", Resources.Help_S_Masterdata);
            settings.Nodes.Add("S_MarginalCost", Resources.Help_S_MarginalCost);
            settings.Nodes.Add("S_Optimization", Resources.Help_S_Optimization);
            settings.Nodes.Add("S_PriceTemplate", Resources.Help_S_PriceTemplate);
            // Key spellings such as DataForcast are part of the file names TopicFile builds, so
            // renaming a key needs a matching file.
            var forecast = guide.Nodes.Add("DataForcast", Resources.Help_DataForcast);
            forecast.Nodes.Add("DF_SpotPrices", Resources.Help_DF_SpotPrices);
            forecast.Nodes.Add("DF_HeatForcast", Resources.Help_DF_HeatForcast);
            forecast.Nodes.Add("DF_WeatherForcast", Resources.Help_DF_WeatherForcast);
            forecast.Nodes.Add("DF_ProductionPlan", Resources.Help_DF_ProductionPlan);
            forecast.Nodes.Add("DF_AccuTank", Resources.Help_DF_AccuTank);
            guide.Nodes.Add("ExternalHeat", Resources.Help_ExternalHeat);
            var video = root.Nodes.Add("VideoGuides", Resources.Help_VideoGuides);
            video.Nodes.Add("VG_Planning", Resources.Help_VG_Planning);
            video.Nodes.Add("VG_SpotBlock", Resources.Help_VG_SpotBlock);
            video.Nodes.Add("VG_ReqPowerIntraday", Resources.Help_VG_ReqPowerIntraday);
            // The plant's own document is offered only when a current plant is set, which
            // TopicFile relies on when it builds the GardDoc path.
            if (GUIHelper.CurrentPowerplant != null)
                root.Nodes.Add("GardDoc", Resources.Help_GardDoc);
            treeTopics.ExpandAll();
        }

        private static string TopicFile(TreeNode node)
        {
            // Plant id 7 gives Gui/Help/WordFiles/DK/7/GardDocument.da-DK.docx, while node
            // S_MarginalCost gives Gui/Help/WordFiles/DK/S_MarginalCost.da-DK.docx. Group nodes
            // such as Planning map to files the same way.
            if (node.Name == "GardDoc")
                return HelpFolder + GUIHelper.CurrentPowerplant.PowerplantId + "/GardDocument.da-DK.docx";
            return HelpFolder + node.Name + ".da-DK.docx";
        }

        private void OpenTopic(TreeNode node)
        {
            // With nothing selected, the open button arrives here with null and nothing happens.
            if (node == null)
                return;
            string file = TopicFile(node);
            lblTopic.Text = node.Text;
            // A missing file only updates the label, and nothing is opened.
            if (!File.Exists(file))
            {
                lblFile.Text = "Intet dokument: " + file;
                return;
            }
            lblFile.Text = file;
            try
            {
                Process.Start(Path.GetFullPath(file));
            }
            catch (Exception ex)
            {
                // Failures from Process.Start are logged, and their message replaces the path in
                // the file label.
                DataManager.Instance.AddBriveroLog(ex, PBASServer.LogMessageTypes.Error, GetType().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
                lblFile.Text = ex.Message;
            }
        }

        private void treeTopics_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            OpenTopic(e.Node);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenTopic(treeTopics.SelectedNode);
        }
    }
}
