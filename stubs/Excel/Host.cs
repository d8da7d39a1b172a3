// Stand-in for Excel as the program that loads the add-in: it opens a CSV file as the active sheet,
// loads the add-in and creates its ThisAddIn, prints the ribbon, then for each further argument selects
// a cell (C3) or clicks the button of that name, and at the end prints every sheet as CSV, a cell's fill
// colour after its value. What a button's handler throws is caught and printed, as Office does.
// Usage: mono Excel.exe ADDIN.dll BOOK.csv [CELL|BUTTON]...
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Tools.Ribbon;
using Forms = System.Windows.Forms;

namespace Microsoft.Office
{
    public class Host : IServiceProvider
    {
        readonly RibbonBase[] ribbons;

        public Host(string addInPath, string csvPath)
        {
            Application = new Application(csvPath);
            Type addInType = Assembly.LoadFrom(addInPath).GetTypes().First(t => t.IsSubclassOf(typeof(AddInBase)));
            var addIn = (AddInBase)Activator.CreateInstance(addInType, new ApplicationFactory(), this);
            ribbons = addIn.Start().Cast<RibbonBase>().ToArray();
            foreach (RibbonBase ribbon in ribbons) ribbon.PerformLoad();
        }

        public Application Application { get; }

        public object GetService(Type serviceType) => serviceType == typeof(Application) ? Application : null;

        public string Ribbon()
        {
            var text = new StringBuilder();
            foreach (RibbonTab tab in ribbons.SelectMany(r => r.Tabs))
            {
                text.AppendLine("tab " + tab.Label);
                foreach (RibbonGroup group in tab.Groups)
                {
                    text.AppendLine("  group " + group.Name + ": " + group.Label + (group.Visible ? "" : " (hidden)"));
                    foreach (RibbonButton button in group.Items.OfType<RibbonButton>())
                        text.AppendLine("    button " + button.Name + ": " + button.Label + (button.Image == null ? " (no image)" : ""));
                }
            }
            return text.ToString();
        }

        public void Select(string address)
        {
            Match cell = Regex.Match(address.ToUpperInvariant(), "^([A-Z]+)([0-9]+)$");
            int column = cell.Groups[1].Value.Aggregate(0, (sum, letter) => sum * 26 + letter - 'A' + 1);
            ((Range)Application.ActiveSheet.Cells[int.Parse(cell.Groups[2].Value), column]).Select();
        }

        // Clicks the button, then lets the forms it opened run until the last one is closed.
        public void Click(string name)
        {
            RibbonButton button = ribbons.SelectMany(r => r.Tabs).SelectMany(t => t.Groups).SelectMany(g => g.Items).OfType<RibbonButton>().FirstOrDefault(b => b.Name == name);
            if (button == null)
            {
                Console.WriteLine("no button " + name);
                return;
            }
            try
            {
                button.PerformClick();
            }
            catch (Exception e)
            {
                Console.WriteLine(name + " threw " + e);
            }
            if (Forms.Application.OpenForms.Count == 0) return;
            var loop = new Forms.ApplicationContext();
            EventHandler idle = (sender, e) => { if (Forms.Application.OpenForms.Count == 0) loop.ExitThread(); };
            Forms.Application.Idle += idle;
            Forms.Application.Run(loop);
            Forms.Application.Idle -= idle;
        }

        public string Sheets() => string.Concat(Application.Worksheets.All.Select(s => "sheet " + s.Name + "\n" + s.ToCsv(true)));

        [STAThread]
        static int Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: mono Excel.exe ADDIN.dll BOOK.csv [CELL|BUTTON]...");
                return 2;
            }
            Forms.Application.ThreadException += (sender, e) => Console.WriteLine("a form threw " + e.Exception);
            var host = new Host(args[0], args[1]);
            Console.Write(host.Ribbon());
            foreach (string arg in args.Skip(2))
            {
                if (Regex.IsMatch(arg, "^[A-Za-z]{1,3}[0-9]+$")) host.Select(arg);
                else host.Click(arg);
            }
            Console.Write(host.Sheets());
            return 0;
        }
    }
}
