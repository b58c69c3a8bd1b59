// AndroidHost `app`: starts the settings app's activity, as the launcher does, and reads typed
// commands (README). It prints what a person sees on the current page of the Forms app, and what
// the app showed or started besides (dialogs, toasts, other apps).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;
using Button = Xamarin.Forms.Button;
using ListView = Xamarin.Forms.ListView;
using Switch = Xamarin.Forms.Switch;

namespace AndroidHost
{
    public class App
    {
        public Activity Activity { get; private init; }
        Shell Shell => (Shell)Application.Current.MainPage;
        int started, toasts;

        public static App Start()
        {
            Program.Prepare();
            var app = new App { Activity = (Activity)Activator.CreateInstance(System.Type.GetType("com.cyrolix.MainActivity, CyroLixDroid", true)) };
            ContextImpl.Attach(app.Activity);
            new Instrumentation().CallActivityOnCreate(app.Activity, null);
            app.Pump();
            return app;
        }

        public Page Page => Shell.Navigation.ModalStack.LastOrDefault() ?? Shell.CurrentPage;

        AlertDialog Dialog => AlertDialog.Shown.LastOrDefault();

        /// <summary>
        /// Runs what was posted to the main thread until it has been quiet a while, the page laid
        /// out on a phone-sized screen.
        /// </summary>
        public void Pump()
        {
            for (int quiet = 0; quiet < 5;)
            {
                Page.Layout(new Rectangle(0, 0, 360, 640));
                if (Looper.MainLooper.RunPending() > 0)
                    quiet = 0;
                else
                {
                    quiet++;
                    Thread.Sleep(20);
                }
            }
        }

        /// <summary>
        /// Lets the app run, as for a person who waits, until what it shows changes or the seconds
        /// given pass.
        /// </summary>
        public void Wait(double seconds)
        {
            string before = Screen();
            for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end && Screen() == before;)
                Pump();
        }

        string Screen()
            => Page.Title + string.Join("\n", Things().Select(t => t.Kind + " " + t.Text)) + Dialog?.Title + Dialog?.Message
                + ContextImpl.StartedActivities.Count + Toast.Shown.Count;

        /// <summary>
        /// What the page shows, in order: each a kind, its text, the element and how a tap acts.
        /// </summary>
        public List<(string Kind, string Text, Element Element, Action Tap)> Things()
        {
            var things = new List<(string, string, Element, Action)>();
            void add(string kind, string text, Element e, Action tap)
            {
                if (!string.IsNullOrEmpty(text) || kind == "entry")
                    things.Add((kind, text, e, tap));
            }
            void visit(Element e, Action rowTap)
            {
                if (e is VisualElement v && !v.IsVisible)
                    return;
                var tap = Gesture(e) ?? rowTap;
                switch (e)
                {
                    case Label label:
                        add("label", label.Text ?? label.FormattedText?.ToString(), e, tap);
                        return;
                    case Button button:
                        add("button", button.Text, e, button.SendClicked);
                        return;
                    case ImageButton image when image.Source is FileImageSource file:
                        add("button", file.File, e, image.SendClicked);
                        return;
                    case Image image when Gesture(e) != null && image.Source is FileImageSource file:
                        add("button", file.File, e, tap);
                        return;
                    case InputView input:
                        add("entry", input.Text + (input is Entry entry && !string.IsNullOrEmpty(entry.Placeholder) ? " (" + entry.Placeholder + ")" : ""), e, tap);
                        return;
                    case Switch _:
                    case CheckBox _:
                        add("switch", e is Switch s ? s.IsToggled ? "[x]" : "[ ]" : ((CheckBox)e).IsChecked ? "[x]" : "[ ]", e, tap);
                        return;
                    case Picker picker:
                        add("picker", picker.Title + " = " + picker.SelectedItem + " (" + string.Join("|", picker.ItemsSource?.Cast<object>() ?? picker.Items) + ")", e, tap);
                        return;
                    case Slider slider:
                        add("slider", slider.Value + " (" + slider.Minimum + ".." + slider.Maximum + ")", e, tap);
                        return;
                    case ListView list:
                        if (list.Header is Element header)
                            visit(header, null);
                        var rows = list.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
                        for (int i = 0; i < rows.Count; i++)
                        {
                            var cell = list.TemplatedItems[i];
                            int index = i;
                            Action row = () => list.NotifyRowTapped(index, cell);
                            if (cell is TextCell text)
                                add("item", text.Text, e, row);
                            else if (cell is ViewCell view)
                            {
                                int before = things.Count;
                                visit(view.View, row);
                                if (things.Count == before)
                                    add("item", rows[i].ToString(), e, row);
                            }
                        }
                        return;
                }
                foreach (var child in ((IElementController)e).LogicalChildren)
                    visit(child, tap);
            }
            visit(Page, null);
            foreach (var item in Page.ToolbarItems)
                add("toolbar", item.Text, item, ((IMenuItemController)item).Activate);
            if (Shell.Navigation.NavigationStack.Count == 1 && Shell.Navigation.ModalStack.Count == 0)
                foreach (var section in Shell.CurrentItem.Items)
                    add("tab", section == Shell.CurrentItem.CurrentItem ? "[" + section.Title + "]" : section.Title, section, () => Shell.CurrentItem.CurrentItem = section);
            foreach (var item in Shell.Items.OfType<IMenuItemController>())
                add("menu", ((BaseShellItem)item).Title, (Element)item, item.Activate);
            return things;
        }

        // The tap a gesture on the element or on the row around it answers.
        static Action Gesture(Element e)
            => e is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer g ? () => g.SendTapped(view) : null;

        /// <summary>
        /// The page's title and what it shows, a line each: switches with the label beside them,
        /// entries, pickers and sliders numbered for the commands. Then a dialog the app shows,
        /// and the other apps it started and the toasts it showed since the last look.
        /// </summary>
        public string Show()
        {
            var lines = new List<string> { "page: " + Page.Title };
            var counts = new Dictionary<string, int>();
            foreach (var t in Things())
            {
                var text = t.Text;
                if (t.Kind is "entry" or "switch" or "picker" or "slider")
                {
                    counts[t.Kind] = counts.GetValueOrDefault(t.Kind) + 1;
                    text = counts[t.Kind] + ": " + text + (t.Kind == "switch" ? " " + Beside(t.Element) : "");
                }
                lines.Add(t.Kind + " " + text);
            }
            if (Dialog is AlertDialog dialog)
            {
                lines.Add("dialog: " + dialog.Title + (dialog.Message == null ? "" : " — " + dialog.Message));
                if (dialog.View is EditText edit)
                    lines.Add("dialog entry 1: " + edit.Text + " (" + edit.Hint + ")");
                lines.Add("dialog buttons: " + string.Join(" | ", DialogButtons(dialog).Select(b => b.Text)));
            }
            lock (ContextImpl.StartedActivities)
                lines.AddRange(ContextImpl.StartedActivities.Skip(started).Select(i => "started: " + i));
            started = ContextImpl.StartedActivities.Count;
            lock (Toast.Shown)
                lines.AddRange(Toast.Shown.Skip(toasts).Select(t => "toast: " + t.Text));
            toasts = Toast.Shown.Count;
            return string.Join(Environment.NewLine, lines);
        }

        static IEnumerable<Android.Widget.Button> DialogButtons(AlertDialog dialog)
            => dialog.Items.Concat(new[] { DialogButtonType.Positive, DialogButtonType.Negative }.Select(dialog.GetButton).Where(b => b != null));

        // The texts of the labels next to a switch, which say what it turns on.
        static string Beside(Element e)
            => string.Join(" ", ((IElementController)e.Parent).LogicalChildren.OfType<Label>().Select(l => l.Text));

        (string Kind, string Text, Element Element, Action Tap) Find(string kind, string key)
        {
            var things = Things().Where(t => t.Kind == kind).ToList();
            if (int.TryParse(key, out int n) && n >= 1 && n <= things.Count)
                return things[n - 1];
            var found = things.FirstOrDefault(t => t.Text == key || kind == "switch" && Beside(t.Element) == key || t.Element is Picker p && p.Title == key);
            return found.Element != null ? found : throw new ArgumentException("no " + kind + " " + key);
        }

        /// <summary>
        /// A dialog's button, else the Nth thing on the page that shows the text (the first
        /// without N).
        /// </summary>
        public void Tap(string text, int nth = 1)
        {
            if (Dialog is AlertDialog dialog)
            {
                var button = DialogButtons(dialog).FirstOrDefault(b => b.Text == text) ?? throw new ArgumentException("no button " + text);
                button.PerformClick();
            }
            else
            {
                var thing = Things().Where(t => t.Text.Trim() == text || t.Text == "[" + text + "]").Skip(nth - 1).FirstOrDefault();
                (thing.Tap ?? throw new ArgumentException("nothing to tap: " + text)).Invoke();
            }
            Pump();
        }

        public void Type(string entry, string text)
        {
            if (Dialog?.View is EditText edit)
                edit.Text = text;
            else
            {
                var input = (InputView)Find("entry", entry).Element;
                input.Text = text;
                (input as Entry)?.SendCompleted();
            }
            Pump();
        }

        public void Toggle(string key)
        {
            var e = Find("switch", key).Element;
            if (e is Switch s)
                s.IsToggled = !s.IsToggled;
            else
                ((CheckBox)e).IsChecked = !((CheckBox)e).IsChecked;
            Pump();
        }

        public void Pick(string key, string item)
        {
            var picker = (Picker)Find("picker", key).Element;
            var items = (picker.ItemsSource?.Cast<object>() ?? picker.Items).Select(i => i.ToString()).ToList();
            picker.SelectedIndex = items.IndexOf(item) is int i and >= 0 ? i : throw new ArgumentException("no item " + item);
            Pump();
        }

        public void Slide(string key, double value)
        {
            ((Slider)Find("slider", key).Element).Value = value;
            Pump();
        }

        /// <summary>
        /// Closes a dialog, else cancels another app the app waits on, else leaves the page.
        /// </summary>
        public void Back()
        {
            if (Dialog is AlertDialog dialog)
                dialog.Dismiss();
            else if (!new Instrumentation().CallActivityOnResult(Result.Canceled, null))
            {
                if (Shell.Navigation.ModalStack.Count > 0)
                    Shell.Navigation.PopModalAsync();
                else if (Shell.Navigation.NavigationStack.Count > 1)
                    Shell.Navigation.PopAsync();
            }
            Pump();
        }

        /// <summary>
        /// The file as another app hands it over: the answer to the app's picker when it waits on
        /// one, else a file opened with the app.
        /// </summary>
        public void Open(string path)
        {
            var uri = Android.Net.Uri.Parse("file://" + System.IO.Path.GetFullPath(path));
            if (!new Instrumentation().CallActivityOnResult(Result.Ok, new Intent().SetData(uri)))
                new Instrumentation().CallActivityOnNewIntent(Activity, new Intent(Intent.ActionView, uri));
            Pump();
        }

        /// <summary>
        /// Writes what the page's canvas view last painted into a PNG file.
        /// </summary>
        public void Png(string file)
        {
            var snapshot = Drawn(Page)?.Snapshot ?? throw new ArgumentException("nothing drawn");
            using var data = snapshot.Encode(SkiaSharp.SKEncodedImageFormat.Png, 100);
            File.WriteAllBytes(file, data.ToArray());
        }

        static SkiaSharp.Views.Forms.SKCanvasView Drawn(Element e)
            => e as SkiaSharp.Views.Forms.SKCanvasView ?? ((IElementController)e).LogicalChildren.Select(Drawn).FirstOrDefault(c => c != null);

        /// <summary>
        /// tap TEXT [N] | type N TEXT | toggle N|LABEL | pick N|TITLE ITEM | slide N VALUE | back |
        /// open FILE | show | wait SECONDS | png FILE | contact NAME | quit
        /// </summary>
        public void Run(TextReader input, TextWriter output)
        {
            output.WriteLine(Show());
            Program.Loop(input, output, "commands: tap TEXT [N], type N TEXT, toggle N|LABEL, pick N|TITLE ITEM, slide N VALUE, back, open FILE, show, wait SECONDS, png FILE, contact NAME, quit", (a, rest) =>
            {
                switch (a[0])
                {
                    case "tap" when a.Length > 2 && int.TryParse(a[^1], out int n):
                        Tap(string.Join(" ", a[1..^1]), n);
                        break;
                    case "tap":
                        Tap(rest(1));
                        break;
                    case "type":
                        Type(a[1], rest(2).Replace("\\n", "\n"));
                        break;
                    case "toggle":
                        Toggle(rest(1));
                        break;
                    case "pick":
                        Pick(a[1], rest(2));
                        break;
                    case "slide":
                        Slide(a[1], double.Parse(a[2]));
                        break;
                    case "back":
                        Back();
                        break;
                    case "open":
                        Open(rest(1));
                        break;
                    case "show":
                        break;
                    case "wait":
                        Wait(double.Parse(a[1]));
                        break;
                    case "png":
                        Png(rest(1));
                        break;
                    case "contact":
                        lock (ContentResolver.Contacts)
                            ContentResolver.Contacts.Add(rest(1));
                        break;
                    default:
                        return false;
                }
                output.WriteLine(Show());
                return true;
            });
        }
    }
}
