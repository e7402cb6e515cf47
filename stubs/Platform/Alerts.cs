// Stands in for the platform's alert dialogs and action sheets: Page.DisplayAlert and Page.DisplayActionSheet send
// their arguments by MessagingCenter; here they wait on the screen until the next input answers them.
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace MobileInventory.Platform
{
    public static class Alerts
    {
        static readonly object subscriber = new object();
        static readonly List<object> pending = new List<object>();
        static readonly HashSet<object> askedOnMainThread = new HashSet<object>();
        static bool subscribed;

        internal static void Subscribe()
        {
            if (subscribed) return;
            subscribed = true;
            MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (page, args) => Add(args));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(subscriber, Page.ActionSheetSignalName, (page, args) => Add(args));
        }

        static void Add(object args)
        {
            lock (pending)
            {
                pending.Add(args);
                if (MainThread.IsCurrent) askedOnMainThread.Add(args);
            }
        }

        /// <summary>True while an alert or action sheet waits for an answer.</summary>
        public static bool IsOpen { get { lock (pending) return pending.Count > 0; } }

        /// <summary>How many open alerts and action sheets were asked on the main thread (whose askers go on there once answered).</summary>
        public static int AskedOnMainThread { get { lock (pending) return askedOnMainThread.Count; } }

        /// <summary>The alert or action sheet shown on the screen (the first unanswered one), as text; null if none.</summary>
        public static string Text
        {
            get
            {
                object first;
                lock (pending) first = pending.FirstOrDefault();
                if (first is AlertArguments alert)
                    return $"ALERT {alert.Title}: {alert.Message}\n  " +
                        (alert.Accept != null ? $"ok = [{alert.Accept}]  cancel = [{alert.Cancel}]" : $"ok = [{alert.Cancel}]");
                if (first is ActionSheetArguments sheet)
                    return $"ACTION SHEET {sheet.Title}\n  " + string.Join("  ", Choices(sheet).Select(b => "[" + b + "]"));
                return null;
            }
        }

        static IEnumerable<string> Choices(ActionSheetArguments sheet) =>
            new[] { sheet.Destruction }.Concat(sheet.Buttons ?? Enumerable.Empty<string>()).Concat(new[] { sheet.Cancel }).Where(b => b != null);

        /// <summary>
        /// Answers the open alert: `ok` (or its accept text) and `cancel` (or its cancel text); an action sheet takes a
        /// button's text, or `cancel`. Returns false when nothing is open or the answer fits none of its buttons.
        /// </summary>
        public static bool Answer(string answer)
        {
            object first;
            lock (pending) first = pending.FirstOrDefault();
            answer = answer.Trim();
            if (first is AlertArguments alert)
            {
                bool ok = Is(answer, "ok") || Is(answer, alert.Accept) || (alert.Accept == null && Is(answer, alert.Cancel));
                if (!ok && !Is(answer, "cancel") && !Is(answer, alert.Cancel)) return false;
                Remove(first);
                alert.SetResult(ok && alert.Accept != null);
                return true;
            }
            if (first is ActionSheetArguments sheet)
            {
                var choice = Choices(sheet).FirstOrDefault(b => Is(answer, b)) ?? (Is(answer, "cancel") ? sheet.Cancel : null);
                if (choice == null && !Is(answer, "cancel")) return false;
                Remove(first);
                sheet.SetResult(choice);
                return true;
            }
            return false;
        }

        /// <summary>Drops the open alerts unanswered (a new start of the app).</summary>
        internal static void Clear() { lock (pending) { pending.Clear(); askedOnMainThread.Clear(); } }

        static void Remove(object args) { lock (pending) { pending.Remove(args); askedOnMainThread.Remove(args); } }

        static bool Is(string answer, string text) => text != null && string.Equals(answer, text.Trim(), System.StringComparison.OrdinalIgnoreCase);
    }
}
