// Stands in for the device's touch screen: it prints the page on top as text and takes one command a line (tap, type,
// enter, pick, select, switch, pull, back, ok/cancel, quit, and the commands the Host adds), as a finger would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MobileInventory.Platform
{
    public class Screen
    {
        readonly Dictionary<string, Action<string>> commands = new Dictionary<string, Action<string>>(StringComparer.OrdinalIgnoreCase);
        Page shown;
        readonly HashSet<Cell> appeared = new HashSet<Cell>();

        /// <summary>How long a command may take to settle (async work of the app, e.g. calls to the server).</summary>
        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(15);

        /// <summary>How long the main thread must stay quiet before a command counts as settled.</summary>
        public TimeSpan Quiet { get; set; } = TimeSpan.FromMilliseconds(200);

        /// <summary>Set by `quit`.</summary>
        public bool HasQuit { get; private set; }

        public Screen()
        {
            PlatformStandIn.Init();
            commands["tap"] = Tap;
            commands["type"] = arg => { var (name, text) = Split(arg); var view = Named(name); if (view is InputView input) input.Text = text; else throw Fail($"{name} is no entry"); };
            commands["enter"] = arg => { switch (Named(arg)) { case Entry e: e.SendCompleted(); break; case Editor ed: ed.SendCompleted(); break; default: throw Fail($"{arg} is no entry"); } };
            commands["pick"] = Pick;
            commands["select"] = Select;
            commands["switch"] = arg => { var (name, state) = Split(arg); if (Named(name) is Switch s) s.IsToggled = state.Equals("on", StringComparison.OrdinalIgnoreCase); else throw Fail($"{name} is no switch"); };
            commands["pull"] = arg => { if (Named(arg) is ListView lv && lv.IsPullToRefreshEnabled) lv.BeginRefresh(); else throw Fail($"{arg} is no list that pulls to refresh"); };
            commands["back"] = _ => Back();
            commands["ok"] = _ => Answer("ok");
            commands["cancel"] = _ => Answer("cancel");
            commands["quit"] = _ => HasQuit = true;
        }

        /// <summary>
        /// Sets up the platform, creates the app on this thread, sends it the start and lets it settle: what the
        /// Android head does with LoadApplication.
        /// </summary>
        public static Screen Start(Func<Application> createApp)
        {
            var screen = new Screen();
            PlatformStandIn.Start(createApp());
            screen.Settle();
            return screen;
        }

        /// <summary>Adds a command (or replaces one); the handler gets the rest of the line.</summary>
        public void AddCommand(string name, Action<string> handler) => commands[name] = handler;

        public Application App => Application.Current;

        /// <summary>The page on top: the last modal page, else the main page (the top of its navigation stack).</summary>
        public Page CurrentPage
        {
            get
            {
                var app = Application.Current;
                if (app == null) return null;
                var page = app.NavigationProxy.ModalStack.LastOrDefault() ?? app.MainPage;
                while (true)
                {
                    if (page is NavigationPage nav && nav.CurrentPage != null) page = nav.CurrentPage;
                    else if (page is FlyoutPage flyout && flyout.Detail != null) page = flyout.Detail;
                    else if (page is TabbedPage tabs && tabs.CurrentPage != null) page = tabs.CurrentPage;
                    else return page;
                }
            }
        }

        /// <summary>Runs one command line, waits until the app settles and returns the screen as text.</summary>
        public string Run(string line)
        {
            // A handler waiting on an alert goes on once it is answered.
            int before = Math.Max(0, MainThread.PendingAsync - Alerts.AskedOnMainThread);
            string error = Execute(line);
            Settle(before);
            return error == null ? Text : error + "\n" + Text;
        }

        /// <summary>Prints the screen, then runs each line read until `quit` or the end of the input.</summary>
        public void RunLoop(TextReader input, TextWriter output)
        {
            Settle();
            output.WriteLine(Text);
            while (!HasQuit)
            {
                output.Write("> ");
                output.Flush();
                var read = Task.Run(() => input.ReadLine());
                while (!read.IsCompleted) Pump();
                if (read.Result == null) break;
                var text = Run(read.Result);
                if (!HasQuit) output.WriteLine(text);
            }
        }

        /// <summary>Runs the command without waiting; returns an error text, or null.</summary>
        public string Execute(string line)
        {
            line = (line ?? "").Trim();
            if (line.Length == 0) return null;
            var (name, arg) = Split(line);
            if (!commands.TryGetValue(name, out var handler))
                return Alerts.IsOpen && Alerts.Answer(line) ? null : $"unknown command: {name}";
            if (Alerts.IsOpen && !IsAlertFree(name)) return "an alert is open: answer it first (ok, cancel or a button's text)";
            try { handler(arg); return null; }
            catch (ScreenException e) { return e.Message; }
            catch (Exception e) { return "app error: " + e; }
        }

        static bool IsAlertFree(string command) =>
            !new[] { "tap", "type", "enter", "pick", "select", "switch", "pull", "back" }.Contains(command, StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Pumps the main thread until the work the last command started is done (its async handlers ended or waiting
        /// on an alert, no HTTP request under way) and the thread has been quiet for <see cref="Quiet"/>, or until
        /// <see cref="Timeout"/>.
        /// </summary>
        public void Settle() => Settle(MainThread.PendingAsync);

        void Settle(int floor)
        {
            var clock = System.Diagnostics.Stopwatch.StartNew();
            var quietSince = clock.Elapsed;
            while (clock.Elapsed < Timeout)
            {
                if (Pump()) quietSince = clock.Elapsed;
                floor = Math.Min(floor, MainThread.PendingAsync);
                if (MainThread.HttpInFlight > 0 || (MainThread.PendingAsync > floor && !Alerts.IsOpen)) quietSince = clock.Elapsed;
                else if (clock.Elapsed - quietSince >= Quiet) break;
            }
        }

        /// <summary>Runs what waits on the main thread and tells the page on top that it appears.</summary>
        public bool Pump()
        {
            bool ran = MainThread.Pump(TimeSpan.FromMilliseconds(20));
            var app = Application.Current;
            if (app != null)
                foreach (var page in app.NavigationProxy.ModalStack.Concat(new[] { app.MainPage }).SelectMany(All).OfType<Page>())
                    if (!page.IsPlatformEnabled) { page.IsPlatformEnabled = true; ran = true; } // as a renderer does: alerts asked before wait until then
            var top = CurrentPage;
            if (top != shown)
            {
                shown?.SendDisappearing();
                shown = top;
                top?.SendAppearing();
                MainThread.Pump(TimeSpan.Zero);
                ran = true;
            }
            return ran;
        }

        // ---- commands

        void Tap(string target)
        {
            var element = Named(target, required: false) ?? Visible(CurrentPage).OfType<Button>().FirstOrDefault(b => Same(b.Text, target))
                ?? throw Fail($"no button or named element {target}");
            if (element is VisualElement ve && !ve.IsEnabled) throw Fail($"{target} is disabled");
            switch (element)
            {
                case Button b: b.SendClicked(); return;
                case ImageButton ib: ib.SendClicked(); return;
            }
            var taps = (element as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
            if (taps == null || taps.Count == 0) throw Fail($"{target} takes no tap");
            foreach (var tap in taps) tap.SendTapped((View)element);
        }

        void Pick(string arg)
        {
            var (name, item) = Split(arg);
            if (!(Named(name) is Picker picker)) throw Fail($"{name} is no picker");
            int index = picker.Items.ToList().FindIndex(i => Same(i, item));
            if (index < 0) throw Fail($"{name} has no item {item}");
            picker.SelectedIndex = index;
        }

        void Select(string arg)
        {
            var (name, row) = Split(arg);
            if (!(Named(name) is ListView lv)) throw Fail($"{name} is no list");
            var cells = Rows(lv);
            if (!int.TryParse(row, out int n) || n < 1 || n > cells.Count) throw Fail($"{name} has no row {row}");
            lv.NotifyRowTapped(n - 1, cells[n - 1]);
        }

        void Back()
        {
            var app = Application.Current;
            var modal = app.NavigationProxy.ModalStack.LastOrDefault();
            if (modal != null)
            {
                if (!modal.SendBackButtonPressed()) app.MainPage.Navigation.PopModalAsync();
                return;
            }
            if (!app.MainPage.SendBackButtonPressed()) throw Fail("back on the first page: the app would close");
        }

        void Answer(string answer)
        {
            if (!Alerts.Answer(answer)) throw Fail(Alerts.IsOpen ? "that answers no button of the alert" : "no alert is open");
        }

        // ---- finding elements

        /// <summary>
        /// The element of the page on top with that name: its x:Name (or StyleId or AutomationId); an element without
        /// one goes by the binding path of its value (Text, SelectedItem, IsToggled, ItemsSource), else its placeholder.
        /// </summary>
        public Element Named(string name, bool required = true)
        {
            var page = CurrentPage;
            var scoped = (page == null ? null : Xamarin.Forms.Internals.NameScope.GetNameScope(page)?.FindByName(name)) as Element;
            var found = Visible(page).FirstOrDefault(e => e == scoped || Names(e).Any(n => Same(n, name)));
            if (found == null && required) throw Fail(scoped != null ? $"{name} is not visible" : $"nothing named {name}");
            return found;
        }

        static IEnumerable<Element> All(Element element) => element == null ? Enumerable.Empty<Element>()
            : new[] { element }.Concat(Children(element).SelectMany(All));

        static IEnumerable<Element> Visible(Element element) =>
            element == null || (element is VisualElement ve && !ve.IsVisible) ? Enumerable.Empty<Element>()
            : new[] { element }.Concat(Children(element).SelectMany(Visible));

        static IEnumerable<Element> Children(Element element) => element is ListView ? Enumerable.Empty<Element>()
            : ((IElementController)element).LogicalChildren;

        /// <summary>The cells of a list, one per item, made from its item template.</summary>
        public static IList<Cell> Rows(ListView lv)
        {
            var items = ((ITemplatedItemsView<Cell>)lv).TemplatedItems;
            return Enumerable.Range(0, items.Count).Select(i => items[i]).ToList();
        }

        /// <summary>The name the screen shows for an element (see <see cref="Named"/>), or null.</summary>
        string NameOf(Element element) => Names(element).FirstOrDefault();

        IEnumerable<string> Names(Element element)
        {
            if (!string.IsNullOrEmpty(element.StyleId)) yield return element.StyleId;
            var page = CurrentPage;
            for (var type = page?.GetType(); type != typeof(Page) && type != null; type = type.BaseType)
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    if (typeof(Element).IsAssignableFrom(field.FieldType) && ReferenceEquals(field.GetValue(page), element)) yield return field.Name;
            if (!string.IsNullOrEmpty(element.AutomationId)) yield return element.AutomationId;
            var bound = element switch
            {
                InputView _ => BoundPath(element, InputView.TextProperty),
                Picker _ => BoundPath(element, Picker.SelectedItemProperty) ?? BoundPath(element, Picker.SelectedIndexProperty),
                Switch _ => BoundPath(element, Switch.IsToggledProperty),
                ListView _ => BoundPath(element, ListView.ItemsSourceProperty),
                _ => null,
            };
            if (bound != null) yield return bound;
            if (element is InputView input && !string.IsNullOrEmpty(input.Placeholder)) yield return input.Placeholder;
            if (element is Picker picker && !string.IsNullOrEmpty(picker.Title)) yield return picker.Title;
        }

        static readonly MethodInfo getContext = typeof(BindableObject).GetMethod("GetContext", BindingFlags.Instance | BindingFlags.NonPublic);

        static string BoundPath(BindableObject bindable, BindableProperty property)
        {
            var context = getContext?.Invoke(bindable, new object[] { property });
            return (context?.GetType().GetField("Binding")?.GetValue(context) as Binding)?.Path;
        }

        // ---- the text of the screen

        /// <summary>The page on top as text, with the open alert under it.</summary>
        public string Text
        {
            get
            {
                var page = CurrentPage;
                var sb = new StringBuilder();
                sb.AppendLine($"=== {page?.Title ?? page?.GetType().Name ?? "(no page)"} ===");
                if (page != null) Print(page, sb);
                var alert = Alerts.Text;
                if (alert != null) sb.AppendLine(alert);
                return sb.ToString().TrimEnd();
            }
        }

        void Print(Element element, StringBuilder sb)
        {
            var ve = element as VisualElement;
            if (ve != null && !ve.IsVisible) return;
            string name = NameOf(element);
            string label = name == null ? "" : name + " ";
            switch (element)
            {
                case Label l:
                    var text = l.FormattedText?.ToString() ?? l.Text;
                    if (!string.IsNullOrWhiteSpace(text)) sb.AppendLine(Tapped(l, name) + text);
                    return;
                case Entry _:
                case Editor _:
                    var input = (InputView)element;
                    sb.AppendLine($"entry {label}= \"{input.Text}\"" + (string.IsNullOrEmpty(input.Text) && !string.IsNullOrEmpty(input.Placeholder) ? $" ({input.Placeholder})" : "") + Disabled(ve));
                    return;
                case Picker p:
                    sb.AppendLine($"picker {label}= \"{(p.SelectedIndex < 0 ? "" : p.Items.ElementAtOrDefault(p.SelectedIndex))}\" of: {string.Join(" | ", p.Items)}" + (string.IsNullOrEmpty(p.Title) ? "" : $" ({p.Title})") + Disabled(ve));
                    return;
                case Switch s:
                    sb.AppendLine($"switch {label}= {(s.IsToggled ? "on" : "off")}" + Disabled(ve));
                    return;
                case Button b:
                    if (!string.IsNullOrEmpty(b.Text) || name != null)
                        sb.AppendLine($"[ {(string.IsNullOrEmpty(b.Text) ? name : b.Text)} ]" + Disabled(ve));
                    return;
                case ImageButton ib:
                    if (name != null) sb.AppendLine($"[ ({name}) ]" + Disabled(ve));
                    return;
                case ActivityIndicator ai:
                    if (ai.IsRunning) sb.AppendLine("(busy)");
                    return;
                case ListView lv:
                    sb.AppendLine(($"list {label}" + (lv.IsRefreshing ? "(refreshing)" : "")).TrimEnd());
                    if (lv.HeaderElement != null) sb.AppendLine("    " + Line(lv.HeaderElement));
                    var rows = Rows(lv);
                    for (int i = 0; i < rows.Count; i++)
                        sb.AppendLine($"  {(rows[i].BindingContext == lv.SelectedItem && lv.SelectedItem != null ? "*" : " ")}{i + 1}. " + Line(rows[i]));
                    if (rows.Count == 0) sb.AppendLine("    (no rows)");
                    // Rows shown for the first time come into view, as on a device's list.
                    foreach (var row in rows.Where(appeared.Add).ToList()) lv.SendCellAppearing(row);
                    return;
                case ItemsView iv:
                    sb.AppendLine($"items {label}: {(iv.ItemsSource as IEnumerable)?.Cast<object>().Count() ?? 0}");
                    return;
            }
            if (element is View v && name != null && v.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
                sb.AppendLine($"[ ({name}) ]");
            foreach (var child in Children(element)) Print(child, sb);
        }

        static string Tapped(View v, string name) =>
            name != null && v.GestureRecognizers.OfType<TapGestureRecognizer>().Any() ? $"[{name}] " : "";

        static string Disabled(VisualElement ve) => ve.IsEnabled ? "" : " (disabled)";

        /// <summary>A row or header on one line: the texts of its labels, entries and switches.</summary>
        static string Line(Element element)
        {
            if (element is TextCell tc) return string.Join(" | ", new[] { tc.Text, tc.Detail }.Where(t => !string.IsNullOrEmpty(t)));
            if (element is ViewCell vc) element = vc.View;
            var parts = Visible(element).Select(e => e switch
            {
                Label l => l.FormattedText?.ToString() ?? l.Text,
                InputView i => i.Text,
                Switch s => s.IsToggled ? "on" : "off",
                Button b => string.IsNullOrEmpty(b.Text) ? null : $"[{b.Text}]",
                _ => null,
            }).Where(t => !string.IsNullOrWhiteSpace(t));
            return string.Join(" | ", parts);
        }

        // ---- helpers

        static (string, string) Split(string text)
        {
            text = text.Trim();
            int space = text.IndexOf(' ');
            return space < 0 ? (text, "") : (text.Substring(0, space), text.Substring(space + 1).Trim());
        }

        static bool Same(string a, string b) => a != null && string.Equals(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase);

        static ScreenException Fail(string message) => new ScreenException(message);
    }

    /// <summary>A command the screen can't carry out (nothing by that name, disabled, ...); Run returns its message.</summary>
    public class ScreenException : Exception
    {
        public ScreenException(string message) : base(message) { }
    }
}
