// Stand-in for the phone platform, which does not run here: it gives Xamarin.Forms what a
// platform gives it, and a text screen in place of the phone's screen and touch.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Syncfusion.SfNumericUpDown.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TerminalHost
{
    public static class TerminalPlatform
    {
        /// <summary>
        /// Set when the app quits; Run then ends.
        /// </summary>
        public static bool HasQuit { get; private set; }

        /// <summary>
        /// Initialises Xamarin.Forms as a platform's Forms.Init does.
        /// </summary>
        public static void Init()
        {
            HasQuit = false;
            Device.PlatformServices = new TerminalPlatformServices(() => HasQuit = true);
            Device.Info = new TerminalDeviceInfo();
            DependencyService.Register<ISystemResourcesProvider, TerminalSystemResourcesProvider>();
        }

        /// <summary>
        /// Shows the page on top, then takes a line at a time from standard input and shows the
        /// page again, until the input ends or the app quits.
        /// </summary>
        public static void Run(Application app)
        {
            Show(TopPage(app));
            string line;
            while (!HasQuit && (line = Console.ReadLine()) != null)
            {
                if (!Enter(app, line.Trim()))
                {
                    Console.WriteLine($"Unknown: {line}");
                }
                if (!HasQuit)
                {
                    Show(TopPage(app));
                }
            }
        }

        /// <summary>
        /// The page on top: the top of the main page's modal stack, else the main page; inside a
        /// NavigationPage, its current page.
        /// </summary>
        public static Page TopPage(Application app)
        {
            Page page = app.MainPage.Navigation.ModalStack.LastOrDefault() ?? app.MainPage;
            return page is NavigationPage navigationPage ? navigationPage.CurrentPage : page;
        }

        /// <summary>
        /// Does what a line says on the page on top: "back", a toolbar item's or a button's text,
        /// or a field's label and a count. Returns false for a line that it does not know.
        /// </summary>
        public static bool Enter(Application app, string line)
        {
            Page page = TopPage(app);
            if (line == "back")
            {
                page.SendBackButtonPressed();
                return true;
            }
            ToolbarItem item = page.ToolbarItems.FirstOrDefault(i => i.Text == line);
            if (item != null)
            {
                ((IMenuItemController)item).Activate();
                return true;
            }
            Button button = Descendants(page).OfType<Button>().FirstOrDefault(b => b.Text == line);
            if (button != null)
            {
                ((IButtonController)button).SendClicked();
                return true;
            }
            int space = line.LastIndexOf(' ');
            SfNumericUpDown field = space < 0 ? null
                : Descendants(page).OfType<SfNumericUpDown>().FirstOrDefault(f => FieldLabel(f) == line.Substring(0, space));
            if (field == null || !double.TryParse(line.Substring(space + 1), NumberStyles.Float, CultureInfo.InvariantCulture, out double count))
            {
                return false;
            }
            field.Value = count;
            return true;
        }

        private static void Show(Page page)
        {
            var screen = new StringBuilder();
            screen.AppendLine($"== {page.Title} ==");
            foreach (Element element in Descendants(page))
            {
                if (element is SfNumericUpDown field)
                {
                    screen.AppendLine($"{FieldLabel(field)}: {field.Value}");
                }
                else if (element is Label label && !IsFieldLabel(label))
                {
                    screen.AppendLine(label.Text);
                }
                else if (element is Button button)
                {
                    screen.AppendLine($"[{button.Text}]");
                }
            }
            screen.AppendLine("Toolbar: " + string.Join(" | ", page.ToolbarItems.Select(i => i.Text)));
            Console.Write(screen);
        }

        private static IEnumerable<Element> Descendants(Element element)
        {
            foreach (Element child in ((IElementController)element).LogicalChildren)
            {
                yield return child;
                foreach (Element descendant in Descendants(child))
                {
                    yield return descendant;
                }
            }
        }

        /// <summary>
        /// A field's name is the text of the Label beside it.
        /// </summary>
        private static string FieldLabel(SfNumericUpDown field)
        {
            return ((IElementController)field.Parent).LogicalChildren.OfType<Label>().First().Text;
        }

        private static bool IsFieldLabel(Label label)
        {
            return ((IElementController)label.Parent).LogicalChildren.OfType<SfNumericUpDown>().Any();
        }
    }
}
