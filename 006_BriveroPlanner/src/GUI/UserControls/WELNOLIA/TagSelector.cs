/*
 * Loads tag definitions for the current powerplant into _tags and binds both grids to those same
 * objects. The lower grid lists every tag with a Selected check box, and the upper grid shows only
 * rows whose Selected is true. A central plant builds its tags from the server's available tag
 * list. Other plants take server definitions filtered by a production-unit code chosen from the
 * plant id, and one code also gets a fixed set of local tags. Both grids colour cells from each
 * tag's Color, and Redraw refreshes both views after callers change Selected or Color.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.PBASServer;

namespace Brivero.Planner.GUI.UserControls.WELNOLIA
{
	public partial class TagSelector : XtraUserControl
	{
		/// <summary>
		/// Tags returns whatever list _tags holds when it is read, so the reassignments in the
		/// constructor change what callers get.
		/// </summary>
		public List<T_Skv5minDataDefinition2> Tags { get { return _tags; } }
		public List<T_Skv5minDataDefinition2> _tags = new List<T_Skv5minDataDefinition2>();

		public TagSelector()
		{
			InitializeComponent();

			// Data loading runs only outside design mode. Any exception inside is logged, not
			// rethrown, so the control still appears with whatever _tags held when the error
			// occurred.
			if (!DesignMode)
			{
				try
				{
					// This filter on the upper grid is what turns it into a "selected only" view
					// of the shared objects.
					gridView2.ActiveFilter.Add(gridView1.Columns[0], new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[Selected] = true"));
					if (GUIHelper.CurrentPowerplant.IsCentralPlant)
					{
						var list = new List<T_Skv5minDataDefinition2>();
						foreach (var item in PbasServerDao.Instance.GetAvailableZaltazaTags())
						{
							T_Skv5minDataDefinition2 definition = new T_Skv5minDataDefinition2();
							definition.Color = Color.White;
							definition.LongDescription = item.TagName;
							// Unit is taken from the tag name, and "AMV1" is tested first. A name
							// containing both "AMV1" and "AMV3" gets "AMV1", and a name containing
							// neither gets "AMV Samlet".
							definition.Unit = item.TagName.Contains("AMV1") ? "AMV1" : item.TagName.Contains("AMV3") ? "AMV3" : "AMV Samlet";
							definition.Source = "DWH";
							definition.TagName = item.TagName;
							list.Add(definition);
						}
						_tags = list;
						// Both grids get sorted views over the same definition objects. Ticking
						// Selected in the lower grid therefore changes the object the upper grid
						// filters on.
						gridAvbTags.DataSource = Tags.OrderBy(p => p.TagName);
						gridSelectedTags.DataSource = Tags.OrderBy(p => p.TagName);
					}
					else
					{
						// Any plant id other than the two tested keeps "None". The Where below
						// then keeps only definitions whose ProductionUnit equals "None".
						string ProductionUnitTag = "None";
						if (GUIHelper.CurrentPowerplant.PowerplantId == 345)
						{
							ProductionUnitTag = "SKV";
						}
						if (GUIHelper.CurrentPowerplant.PowerplantId == 356)
						{
							ProductionUnitTag = "VKV";
						}
						// Each server definition is copied into a new object, and Source is built
						// from the unit code. For example, "SKV" gives "SKV ABB".
						_tags = PbasServerDao.Instance.GetWelnoliaDataDefinitaions()
							.Where(x => x.ProductionUnit == ProductionUnitTag)
							.ToList()
							.Select(p => new T_Skv5minDataDefinition2
							{
								TagName = p.TagName,
								Unit = p.Unit,
								ProductionUnit = p.ProductionUnit,
								ShortDescription = p.ShortDescription,
								LongDescription = p.LongDescription,
								Id = p.Id,
								Source = ProductionUnitTag + " ABB"
							}).ToList();

						// Extra locally defined tags are appended only for "SKV". They use
						// negative Ids from -99 down to -115, and the heat-forecast entries also
						// carry an ExtraID.
						if (ProductionUnitTag == "SKV")
						{
							_tags.Add(new T_Skv5minDataDefinition2() { LongDescription = "Total indhold af akkumuleringstank", ShortDescription = "Akk. tank Total", TagName = "AKKTOTAL", Unit = "MWh", Id = -99, Source = $"WELNOLIA/Calc" });
							_tags.Add(new T_Skv5minDataDefinition2() { LongDescription = "BRIVERO Prisprognose", ShortDescription = "BRIVERO prisprognose", TagName = "PRICEFORECAST", Unit = "kr/MWh", Id = -100, Source = $"BRIVERO" });
							_tags.Add(new T_Skv5minDataDefinition2() { LongDescription = "Spotpris", ShortDescription = "Spotpris", TagName = "PRICEACTUAL", Unit = "kr/MWh", Id = -101, Source = $"BRIVERO" });
							_tags.Add(new T_Skv5minDataDefinition2() { LongDescription = "Handelsplan", ShortDescription = "Handlesplan", TagName = "SPOTPLAN", Unit = "MWh", Id = -102, Source = $"BRIVERO" });
							_tags.Add(new T_Skv5minDataDefinition2() { LongDescription = "Opreguleringspris", ShortDescription = "Pris Op-reg", TagName = "OPREGPRIS", Unit = "kr/MWh", Id = -103, Source = $"BRIVERO" });
							_tags.Add(new T_Skv5minDataDefinition2() { LongDescription = "Nedreguleringspris", ShortDescription = "Pris Ned-reg", TagName = "NEDREGPRIS", Unit = "kr/MWh", Id = -104, Source = $"BRIVERO" });
							_tags.Add(new T_Skv5minDataDefinition2() { LongDescription = "PRI op pris", ShortDescription = "PRI op pris", TagName = "PRIOPPRIS", Unit = "kr/MWh", Id = -105, Source = $"BRIVERO" });
							_tags.Add(new T_Skv5minDataDefinition2() { LongDescription = "PRI ned pris", ShortDescription = "PRI ned pris", TagName = "PRINEDPRIS", Unit = "kr/MWh", Id = -106, Source = $"BRIVERO" });
							_tags.Add(new T_Skv5minDataDefinition2() { LongDescription = "Effektplan GT1", ShortDescription = "Effektplan GT1", TagName = "EFFEKTPLAN_GM1", Unit = "MW", Id = -107, Source = $"BRIVERO" });
							_tags.Add(new T_Skv5minDataDefinition2() { LongDescription = "Effektplan GT2", ShortDescription = "Effektplan GT2", TagName = "EFFEKTPLAN_GM2", Unit = "MW", Id = -108, Source = $"BRIVERO" });
							_tags.Add(new T_Skv5minDataDefinition2() { LongDescription = "Effektplan DT", ShortDescription = "Effektplan DT", TagName = "EFFEKTPLAN_DT", Unit = "MW", Id = -109, Source = $"BRIVERO" });

							_tags.Add(new T_Skv5minDataDefinition2() { LongDescription = "Varmeprognose Total", ShortDescription = "Varmeprognose Total", TagName = "VARMETOTAL", Unit = "MWh", Id = -110, Source = $"BRIVERO", ExtraID = 345 });
							_tags.Add(new T_Skv5minDataDefinition2() { LongDescription = "Varmeprognose Houstrupgade", ShortDescription = "Varmeprognose Houstrupgade", TagName = "VARMEHOUSTRUP", Unit = "MWh", Id = -111, Source = $"BRIVERO", ExtraID = 914 });
							_tags.Add(new T_Skv5minDataDefinition2() { LongDescription = "Varmeprognose Kejlstrupvej", ShortDescription = "Varmeprognose Kejlstrupvej", TagName = "VARMEKEJLSTRUP", Unit = "MWh", Id = -112, Source = $"BRIVERO", ExtraID = 910 });
							_tags.Add(new T_Skv5minDataDefinition2() { LongDescription = "Varmeprognose Papirfabrik", ShortDescription = "Varmeprognose Papirfabrik", TagName = "VARMEPAPIR", Unit = "MWh", Id = -113, Source = $"BRIVERO", ExtraID = 913 });
							_tags.Add(new T_Skv5minDataDefinition2() { LongDescription = "Varmeprognose Sygehus", ShortDescription = "Varmeprognose Sygehus", TagName = "VARMESYGEHUS", Unit = "MWh", Id = -114, Source = $"BRIVERO", ExtraID = 911 });
							_tags.Add(new T_Skv5minDataDefinition2() { LongDescription = "Varmeprognose Århusbakken", ShortDescription = "Varmeprognose Århusbakken", TagName = "VARMEAARHUSBAKKEN", Unit = "MWh", Id = -115, Source = $"BRIVERO", ExtraID = 912 });
						}

						// Non-central plants are sorted by LongDescription, whereas the central
						// branch sorts by TagName.
						gridAvbTags.DataSource = Tags.OrderBy(p => p.LongDescription);
						gridSelectedTags.DataSource = Tags.OrderBy(p => p.LongDescription);

						// Only this branch registers Id and LongDescription pairs in the shared
						// T_Skv5minData2.TagNames, so central-plant tags are never added there.
						foreach (var item in _tags)
						{
							T_Skv5minData2.TagNames.Add(item.Id, item.LongDescription);
						}
					}
				}
				catch (Exception ex)
				{ DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name); }
			}
		}

		private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			try
			{
				// A row that is not a T_Skv5minDataDefinition2 makes this line throw, and the
				// error is logged. Central-plant tags start as White; the others start with
				// whatever Color their type defaults to.
				Color c = (gridView1.GetRow(e.RowHandle) as T_Skv5minDataDefinition2).Color;
				e.Appearance.BackColor = c;
			}
			catch (Exception ex)
			{ DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name); }
		}

		public void Redraw()
		{
			// Both views must be refreshed because they display the same objects, and a change to
			// Selected alters which rows the upper filter admits.
			gridView1.RefreshData();
			gridView2.RefreshData();
		}

		private void gridView2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			try
			{
				DevExpress.XtraGrid.Views.Grid.GridView g = sender as DevExpress.XtraGrid.Views.Grid.GridView;
				T_Skv5minDataDefinition2 tag = g.GetRow(e.RowHandle) as T_Skv5minDataDefinition2;
				// A colour is applied only when R, G and B are all above zero. White (255,255,255)
				// is applied, while Red (255,0,0) or a zero-valued default keeps the grid's own
				// background.
				if (tag.Color.R > 0 && tag.Color.G > 0 && tag.Color.B > 0)
					e.Appearance.BackColor = tag.Color;
			}
			catch (Exception ex)
			{ DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name); }
		}
	}
}
