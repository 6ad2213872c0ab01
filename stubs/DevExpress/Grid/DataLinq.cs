// Stand-in for DevExpress.Data.Linq.LinqInstantFeedbackSource: a data source component that declares the
// element type of its rows; it hands out no rows of its own (the code sets real lists as DataSource later).
using System;
using System.Collections;
using System.ComponentModel;

namespace DevExpress.Data.Linq
{
    public class LinqInstantFeedbackSource : Component, IListSource
    {
        public LinqInstantFeedbackSource() { }
        public LinqInstantFeedbackSource(IContainer container) : this() { if (container != null) container.Add(this); }
        /// <summary>The type of the rows (gives the grid its columns when there are no rows).</summary>
        public Type DesignTimeElementType { get; set; }
        public string KeyExpression { get; set; }
        public bool ContainsListCollection { get { return false; } }
        public IList GetList() { return new ArrayList(); }
    }
}
