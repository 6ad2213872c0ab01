// Stand-in for the grid's format conditions and summary items (StyleFormatCondition, GridSummaryItem ...),
// with the small helpers the grid, tree and pivot stand-ins share: value formatting, "[Field] op value"
// conditions, and a plain .xlsx writer for ExportToXlsx.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }
    public enum ColumnGroupInterval { Default, Value, Date, DateMonth, DateYear, DateRange, Alphabetical, DisplayText, FormattingString }

    /// <summary>Colours the cells (or whole rows) whose value meets a condition.</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition() { Appearance = new AppearanceObject(); }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1) : this()
        { Condition = condition; Column = column; Tag = tag; Value1 = value1; }
        public AppearanceObject Appearance { get; }
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public string Expression { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;

        /// <summary>Whether the condition holds for a row of the view.</summary>
        internal bool Fits(ColumnView view, object row)
        {
            if (!Enabled) return false;
            if (Condition == FormatConditionEnum.Expression)
                return ConditionExpression.Evaluate(Expression, f => view.GetValue(row, view.Columns.ColumnByFieldName(f) ?? new GridColumn { FieldName = f }));
            return Column != null && ConditionExpression.Compare(Condition, view.GetValue(row, Column), Value1, Value2);
        }
    }

    public class StyleFormatConditionCollection : Collection<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] conditions) { foreach (var c in conditions) Add(c); }
    }

    /// <summary>A total of a column's values (footer) or of a group.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public object SummaryValue { get; internal set; }
        public GridColumn Column { get; internal set; }

        public string GetDisplayText(object value)
        {
            if (value == null) return "";
            if (!string.IsNullOrEmpty(DisplayFormat))
            {
                try { return DisplayFormat.Contains("{") ? string.Format(CultureInfo.CurrentCulture, DisplayFormat, value) : GridFormat.Format(value, DisplayFormat); }
                catch (FormatException) { }
            }
            return Column != null ? Column.FormatValue(value) : value.ToString();
        }
    }
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }
    public class GridGroupSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>Formats values by a FormatInfo-like format string ("n2", "{0:0.0} MWh", "dd-MM-yyyy").</summary>
    internal static class GridFormat
    {
        public static string Format(object value, FormatInfo info)
        {
            return Format(value, info == null ? null : info.FormatString);
        }
        public static string Format(object value, string format)
        {
            if (value == null || value is DBNull) return "";
            if (!string.IsNullOrEmpty(format))
            {
                try
                {
                    if (format.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, format, value);
                    var f = value as IFormattable;
                    if (f != null) return f.ToString(format, CultureInfo.CurrentCulture);
                }
                catch (FormatException) { }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>Evaluates the conditions the code writes: "[A] != [B]", "[Selected] = true", joined by And/Or.</summary>
    internal static class ConditionExpression
    {
        static readonly Regex cmp = new Regex(@"^\s*(?<l>\[[^\]]+\]|'[^']*'|#[^#]*#|[^\s=<>!]+)\s*(?<op>!=|<>|==|=|>=|<=|>|<)\s*(?<r>\[[^\]]+\]|'[^']*'|#[^#]*#|.+?)\s*$");

        public static bool Evaluate(string expression, Func<string, object> field)
        {
            if (string.IsNullOrWhiteSpace(expression)) return true;
            // The split happens at every " or " and then every " and ", whatever the brackets or
            // quotes around them. For example, "[A] = 'x or y'" is cut into two parts, whereas the
            // DevExpress criteria parser keeps such quoted text and parenthesised groups whole.
            var ors = Regex.Split(expression, @"\s+or\s+", RegexOptions.IgnoreCase);
            return ors.Any(o => Regex.Split(o, @"\s+and\s+", RegexOptions.IgnoreCase).All(a => EvaluateOne(a.Trim().Trim('(', ')'), field)));
        }
        static bool EvaluateOne(string part, Func<string, object> field)
        {
            var m = cmp.Match(part);
            if (!m.Success)
            {
                var v = Operand(part, field);
                return v is bool && (bool)v;
            }
            var l = Operand(m.Groups["l"].Value, field);
            var r = Operand(m.Groups["r"].Value, field);
            switch (m.Groups["op"].Value)
            {
                case "!=": case "<>": return !AreEqual(l, r);
                case "=": case "==": return AreEqual(l, r);
                case ">": return CompareValues(l, r) > 0;
                case "<": return CompareValues(l, r) < 0;
                case ">=": return CompareValues(l, r) >= 0;
                default: return CompareValues(l, r) <= 0;
            }
        }
        static object Operand(string s, Func<string, object> field)
        {
            s = s.Trim();
            if (s.StartsWith("[") && s.EndsWith("]")) return field(s.Substring(1, s.Length - 2));
            if (s.StartsWith("'") && s.EndsWith("'") && s.Length >= 2) return s.Substring(1, s.Length - 2);
            if (s.StartsWith("#") && s.EndsWith("#") && s.Length >= 2) { DateTime d; return DateTime.TryParse(s.Substring(1, s.Length - 2), CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? (object)d : s; }
            if (string.Equals(s, "true", StringComparison.OrdinalIgnoreCase)) return true;
            if (string.Equals(s, "false", StringComparison.OrdinalIgnoreCase)) return false;
            if (string.Equals(s, "null", StringComparison.OrdinalIgnoreCase)) return null;
            double n;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out n)) return n;
            return s;
        }

        public static bool AreEqual(object a, object b)
        {
            if (a == null || b == null) return a == null && b == null;
            if (ValueComparer.IsNumber(a) && ValueComparer.IsNumber(b)) return Convert.ToDouble(a) == Convert.ToDouble(b);
            if (a.GetType().IsEnum || b.GetType().IsEnum) return string.Equals(a.ToString(), b.ToString()) || (IsIntegral(a) || IsIntegral(b)) && Convert.ToInt64(a) == Convert.ToInt64(b);
            return a.Equals(b) || string.Equals(a.ToString(), b.ToString());
        }
        static bool IsIntegral(object o) { return o is int || o is long || o is short || o is byte || o.GetType().IsEnum; }
        public static int CompareValues(object a, object b)
        {
            if (a != null && b != null && ValueComparer.IsNumber(a) && ValueComparer.IsNumber(b)) return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
            return ValueComparer.Instance.Compare(a, b);
        }
        /// <summary>The value conditions of format conditions (Equal, Greater, Between ...).</summary>
        public static bool Compare(FormatConditionEnum condition, object value, object value1, object value2)
        {
            switch (condition)
            {
                case FormatConditionEnum.Equal: return AreEqual(value, value1);
                case FormatConditionEnum.NotEqual: return !AreEqual(value, value1);
                case FormatConditionEnum.Greater: return value != null && CompareValues(value, value1) > 0;
                case FormatConditionEnum.GreaterOrEqual: return value != null && CompareValues(value, value1) >= 0;
                case FormatConditionEnum.Less: return value != null && CompareValues(value, value1) < 0;
                case FormatConditionEnum.LessOrEqual: return value != null && CompareValues(value, value1) <= 0;
                case FormatConditionEnum.Between: return value != null && CompareValues(value, value1) >= 0 && CompareValues(value, value2) <= 0;
                case FormatConditionEnum.NotBetween: return value != null && !(CompareValues(value, value1) >= 0 && CompareValues(value, value2) <= 0);
                default: return false;
            }
        }
    }

    /// <summary>Writes a table (header row + rows) as a one-sheet .xlsx file (stored zip, no compression).</summary>
    internal static class XlsxWriter
    {
        public static void Write(string path, ColumnView view)
        {
            var cols = view.VisibleColumns.ToList();
            var rows = new List<object[]> { cols.Select(c => (object)c.Caption).ToArray() };
            for (int h = 0; h < view.RowCount; h++)
                rows.Add(cols.Select(c => { var v = view.GetRowCellValue(h, c); return ValueComparer.IsNumber(v) || v is DateTime ? v : view.GetRowCellDisplayText(h, c); }).ToArray());
            Write(path, rows);
        }

        public static void Write(string path, IList<object[]> rows)
        {
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Count; r++)
            {
                sheet.Append("<row r=\"").Append(r + 1).Append("\">");
                for (int c = 0; c < rows[r].Length; c++)
                {
                    var v = rows[r][c];
                    string refName = ColumnName(c) + (r + 1);
                    // Only values are written, with no styles. A date becomes its OADate serial
                    // number with no date format, so a spreadsheet shows it as a plain number.
                    // Numbers also lose their display format, while the DevExpress XLSX export
                    // writes the grid's number and date formats.
                    if (v is DateTime) v = ((DateTime)v).ToOADate();
                    if (v != null && ValueComparer.IsNumber(v))
                        sheet.Append("<c r=\"").Append(refName).Append("\"><v>").Append(Convert.ToDouble(v).ToString("R", CultureInfo.InvariantCulture)).Append("</v></c>");
                    else
                        sheet.Append("<c r=\"").Append(refName).Append("\" t=\"inlineStr\"><is><t>").Append(System.Security.SecurityElement.Escape(Convert.ToString(v) ?? "")).Append("</t></is></c>");
                }
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            var files = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>"),
                new KeyValuePair<string, string>("_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>"),
                new KeyValuePair<string, string>("xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>"),
                new KeyValuePair<string, string>("xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>"),
                new KeyValuePair<string, string>("xl/worksheets/sheet1.xml", sheet.ToString()),
            };
            using (var fs = File.Create(path)) WriteZip(fs, files);
        }
        static string ColumnName(int i) { var s = ""; i++; while (i > 0) { int m = (i - 1) % 26; s = (char)('A' + m) + s; i = (i - 1) / 26; } return s; }

        static void WriteZip(Stream s, List<KeyValuePair<string, string>> files)
        {
            var w = new BinaryWriter(s);
            var central = new MemoryStream(); var cw = new BinaryWriter(central);
            foreach (var f in files)
            {
                var name = Encoding.UTF8.GetBytes(f.Key); var data = Encoding.UTF8.GetBytes(f.Value);
                uint crc = Crc32(data); uint offset = (uint)s.Position;
                w.Write(0x04034b50u); w.Write((ushort)20); w.Write((ushort)0); w.Write((ushort)0); w.Write((ushort)0); w.Write((ushort)0x21);
                w.Write(crc); w.Write((uint)data.Length); w.Write((uint)data.Length); w.Write((ushort)name.Length); w.Write((ushort)0); w.Write(name); w.Write(data);
                cw.Write(0x02014b50u); cw.Write((ushort)20); cw.Write((ushort)20); cw.Write((ushort)0); cw.Write((ushort)0); cw.Write((ushort)0); cw.Write((ushort)0x21);
                cw.Write(crc); cw.Write((uint)data.Length); cw.Write((uint)data.Length); cw.Write((ushort)name.Length); cw.Write((ushort)0); cw.Write((ushort)0);
                cw.Write((ushort)0); cw.Write((ushort)0); cw.Write(0u); cw.Write(offset); cw.Write(name);
            }
            uint cdOffset = (uint)s.Position; cw.Flush(); central.WriteTo(s);
            w.Write(0x06054b50u); w.Write((ushort)0); w.Write((ushort)0); w.Write((ushort)files.Count); w.Write((ushort)files.Count);
            w.Write((uint)central.Length); w.Write(cdOffset); w.Write((ushort)0); w.Flush();
        }
        static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (var b in data) { crc ^= b; for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1; }
            return ~crc;
        }
    }
}
