// Stand-in for Excel's object model (Microsoft.Office.Interop.Excel), not Excel itself: a workbook read
// from a CSV file, its cells kept in memory, and only the members that the add-in calls. Numbers are
// doubles; Value2 of a block is a 1-based object[,], of one cell its value. The add-in reaches some
// members late-bound and in lower case (.address, .select(), .value2), as COM allows: a Range answers
// those names without regard to case.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Dynamic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize { RibbonControlSizeRegular, RibbonControlSizeLarge }
}

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Application(string csvPath)
        {
            ActiveWorkbook = new Workbook(this, csvPath);
        }

        public Workbook ActiveWorkbook { get; }
        public Worksheet ActiveSheet { get; internal set; }
        public Range ActiveCell { get; internal set; }
        public Sheets Worksheets => ActiveWorkbook.Worksheets;
        public Range Cells => ActiveSheet.Cells;
        /// <summary>
        /// Columns is the whole-sheet cell range here, so Columns[r, c] picks one cell by row and
        /// column, and there is no one-argument index; in Excel, Columns[n] is the nth whole
        /// column.
        /// </summary>
        public Range Columns => ActiveSheet.Cells;

        // No cell is ever being edited here, so there is nothing for the keys to commit.
        public void SendKeys(object keys) { }
    }

    public class Workbook
    {
        readonly string path;

        internal Workbook(Application application, string csvPath)
        {
            path = csvPath;
            Worksheets = new Sheets(application);
            Worksheets.Add();
            var rows = ReadCsv(File.ReadAllText(csvPath));
            for (int r = 0; r < rows.Count; r++)
                for (int c = 0; c < rows[r].Count; c++)
                    if (rows[r][c] != "")
                        Worksheets.All[0].Values[(r + 1, c + 1)] = double.TryParse(rows[r][c], NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? (object)d : rows[r][c];
        }

        public Sheets Worksheets { get; }

        public void Save() => File.WriteAllText(path, Worksheets.All[0].ToCsv(false));

        static List<List<string>> ReadCsv(string text)
        {
            var rows = new List<List<string>>();
            var row = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted && c == '"' && i + 1 < text.Length && text[i + 1] == '"') field.Append(text[++i]);
                else if (c == '"') quoted = !quoted;
                else if (quoted || (c != ',' && c != '\n' && c != '\r')) field.Append(c);
                else if (c != '\r')
                {
                    row.Add(field.ToString());
                    field.Clear();
                    if (c == '\n') { rows.Add(row); row = new List<string>(); }
                }
            }
            if (field.Length > 0 || row.Count > 0) { row.Add(field.ToString()); rows.Add(row); }
            return rows;
        }
    }

    public class Sheets
    {
        readonly Application application;
        internal readonly List<Worksheet> All = new List<Worksheet>();

        internal Sheets(Application application) { this.application = application; }

        // The new sheet goes after the others and becomes the active one.
        public object Add()
        {
            // Excel by default inserts a new sheet before the active one; here the sheet always
            // goes last, and its name takes the next count, as Sheet2 after one sheet.
            var sheet = new Worksheet(application, "Sheet" + (All.Count + 1));
            All.Add(sheet);
            ((Range)sheet.Cells[1, 1]).Select();
            return sheet;
        }
    }

    public class Worksheet
    {
        internal readonly Dictionary<(int Row, int Column), object> Values = new Dictionary<(int, int), object>();
        internal readonly Dictionary<(int Row, int Column), object> Colours = new Dictionary<(int, int), object>();

        internal Worksheet(Application application, string name)
        {
            Application = application;
            Name = name;
        }

        internal Application Application { get; }
        internal string Name { get; }
        public Range Cells => new Range(this, 1, 1, 1048576, 16384);
        public Range Columns => Cells;

        public Range UsedRange
        {
            get
            {
                var used = Values.Keys.Concat(Colours.Keys).ToList();
                if (used.Count == 0) return new Range(this, 1, 1, 1, 1);
                return new Range(this, used.Min(k => k.Row), used.Min(k => k.Column), used.Max(k => k.Row), used.Max(k => k.Column));
            }
        }

        // Every row and column from A1 to the last used cell, so the data keeps its place.
        internal string ToCsv(bool withColours)
        {
            var csv = new StringBuilder();
            if (Values.Count + Colours.Count == 0) return "";
            Range used = UsedRange;
            for (int r = 1; r <= used.Bottom; r++)
            {
                var fields = new List<string>();
                for (int c = 1; c <= used.Right; c++)
                {
                    string field = Convert.ToString(Values.TryGetValue((r, c), out object value) ? value : null, CultureInfo.InvariantCulture);
                    if (withColours && Colours.TryGetValue((r, c), out object colour))
                        field += " [" + ColourName(Convert.ToInt32(colour)) + "]";
                    fields.Add(field.IndexOfAny(new[] { ',', '"', '\n', '\r' }) < 0 ? field : "\"" + field.Replace("\"", "\"\"") + "\"");
                }
                csv.Append(string.Join(",", fields)).Append('\n');
            }
            return csv.ToString();
        }

        static string ColourName(int oleColour)
        {
            foreach (KnownColor known in Enum.GetValues(typeof(KnownColor)))
            {
                Color colour = Color.FromKnownColor(known);
                if (!colour.IsSystemColor && ColorTranslator.ToOle(colour) == oleColour) return colour.Name;
            }
            return ColorTranslator.ToHtml(ColorTranslator.FromOle(oleColour));
        }
    }

    public class Range : DynamicObject
    {
        internal Range(Worksheet sheet, int top, int left, int bottom, int right)
        {
            Sheet = sheet;
            Row = top;
            Column = left;
            Bottom = bottom;
            Right = right;
        }

        internal Worksheet Sheet { get; }
        internal int Bottom { get; }
        internal int Right { get; }
        public int Row { get; }
        public int Column { get; }
        public Range Cells => this;
        public Interior Interior => new Interior(this);

        public dynamic this[object rowIndex, object columnIndex]
        {
            get
            {
                int row = Row + Convert.ToInt32(rowIndex) - 1, column = Column + Convert.ToInt32(columnIndex) - 1;
                return new Range(Sheet, row, column, row, column);
            }
        }

        public string Address => "$" + Letters(Column) + "$" + Row + (Bottom == Row && Right == Column ? "" : ":$" + Letters(Right) + "$" + Bottom);

        public object Value2
        {
            get
            {
                if (Bottom == Row && Right == Column) return Sheet.Values.TryGetValue((Row, Column), out object value) ? value : null;
                var block = (object[,])Array.CreateInstance(typeof(object), new[] { Bottom - Row + 1, Right - Column + 1 }, new[] { 1, 1 });
                foreach (var cell in Each()) block[cell.Row - Row + 1, cell.Column - Column + 1] = Sheet.Values.TryGetValue(cell, out object value) ? value : null;
                return block;
            }
            set
            {
                // Every cell gets the same value object, so an object[,] assigned to a block is
                // stored whole in each cell, whereas Excel spreads the array's elements over the
                // cells.
                foreach (var cell in Each())
                    if (value == null) Sheet.Values.Remove(cell);
                    else Sheet.Values[cell] = value;
            }
        }

        public object Select()
        {
            // Selecting a range on another sheet makes that sheet active here; Excel instead fails
            // when Select is called on a range whose sheet is not active.
            Sheet.Application.ActiveSheet = Sheet;
            Sheet.Application.ActiveCell = new Range(Sheet, Row, Column, Row, Column);
            return true;
        }

        // Cells here have no width to fit.
        public object AutoFit() => true;

        internal IEnumerable<(int Row, int Column)> Each()
        {
            for (int r = Row; r <= Bottom; r++)
                for (int c = Column; c <= Right; c++)
                    yield return (r, c);
        }

        static string Letters(int column)
        {
            string letters = "";
            for (; column > 0; column = (column - 1) / 26) letters = (char)('A' + (column - 1) % 26) + letters;
            return letters;
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            PropertyInfo property = GetType().GetProperty(binder.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            result = property?.GetValue(this);
            return property != null;
        }

        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            PropertyInfo property = GetType().GetProperty(binder.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            property?.SetValue(this, value);
            return property != null;
        }

        public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
        {
            MethodInfo method = GetType().GetMethod(binder.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            result = method?.Invoke(this, args);
            return method != null;
        }
    }

    public class Interior
    {
        readonly Range range;

        internal Interior(Range range) { this.range = range; }

        public object Color
        {
            // Only the top-left cell is read, and a cell never filled gives null, whereas Excel
            // reports white for an unfilled cell and null for a block of mixed colours.
            get => range.Sheet.Colours.TryGetValue((range.Row, range.Column), out object colour) ? colour : null;
            set { foreach (var cell in range.Each()) range.Sheet.Colours[cell] = value; }
        }
    }
}
