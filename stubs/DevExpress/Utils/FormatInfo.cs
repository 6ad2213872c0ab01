// Stand-in for DevExpress.Utils.FormatInfo (DisplayFormat/EditFormat of editors and columns) and KeyShortcut.
using System;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        /// <summary>Formats a value the way the editors and columns show it.</summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            var f = value as IFormattable;
            if (f == null) return Convert.ToString(value);
            string fs = FormatString;
            try
            {
                // "{0:n2}" style strings are composite formats, "n2" style strings are plain ones.
                if (fs.Contains("{0")) return string.Format(Format, fs, value);
                return f.ToString(fs, Format);
            }
            catch (FormatException)
            {
                return Convert.ToString(value);
            }
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }
}
