// AndroidHost: plays Android's part for the app, which runs on no Android here (README). `ime`
// starts the keyboard service the manifest binds, as the system does, lays its window out at the
// bottom of a phone-sized screen and reads typed commands (README); it prints what a person sees.
// `app` starts the settings app (App.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.InputMethodServices;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace AndroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "ime")
            {
                Keyboard.Start().Run(Console.In, Console.Out);
                return 0;
            }
            if (args.Length > 0 && args[0] == "app")
            {
                App.Start().Run(Console.In, Console.Out);
                return 0;
            }
            Console.Error.WriteLine("usage: AndroidHost ime|app");
            return 1;
        }

        /// <summary>
        /// The main thread's message loop, and the app's documents in its own data folder.
        /// </summary>
        public static void Prepare()
        {
            SynchronizationContext.SetSynchronizationContext(new SyncContext());
            Environment.SetEnvironmentVariable("HOME", ContextImpl.DataFolder);
            Directory.CreateDirectory(System.IO.Path.Combine(ContextImpl.DataFolder, "Documents"));
        }

        /// <summary>
        /// Reads commands a line each until quit or the input ends; handle is given the words and
        /// the text from a word on, and answers false for a command it does not know.
        /// </summary>
        public static void Loop(TextReader input, TextWriter output, string usage, Func<string[], Func<int, string>, bool> handle)
        {
            for (string line; (line = input.ReadLine()) != null;)
            {
                var a = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (a.Length == 0)
                    continue;
                if (a[0] == "quit")
                    return;
                try
                {
                    if (!handle(a, from => string.Join(" ", a.Skip(from))))
                        output.WriteLine(usage);
                }
                catch (Exception e) when (e is ArgumentException or FormatException or IndexOutOfRangeException or InvalidCastException or JsonException)
                {
                    output.WriteLine(e.Message);
                }
            }
        }
    }

    /// <summary>
    /// The keyboard service as the system runs it: its window at the bottom of the screen, touched
    /// at screen points, and the text box it types into.
    /// </summary>
    public class Keyboard
    {
        public InputMethodService Service { get; private init; }
        public EditorConnection Editor => (EditorConnection)Service.CurrentInputConnection;
        View Root => Service.Window.Window.DecorView;
        WindowManagerLayoutParams Window => Service.Window.Window.Attributes;
        long clock, downTime;

        public static Keyboard Start()
        {
            Program.Prepare();
            var imm = (InputMethodManager)ContextImpl.Instance.GetSystemService(Context.InputMethodService);
            var type = Type.GetType(imm.EnabledInputMethodList[0].ServiceName + ", CyroLixDroid", true);
            var keyboard = new Keyboard { Service = (InputMethodService)Activator.CreateInstance(type) };
            var service = keyboard.Service;
            ContextImpl.Attach(service);
            service.OnCreate();
            service.SetInputView(service.OnCreateInputView());
            keyboard.Pump();
            service.OnStartInput(service.CurrentInputEditorInfo, false);
            service.OnStartInputView(service.CurrentInputEditorInfo, false);
            service.ShowWindow(true);
            service.OnWindowShown();
            keyboard.Pump();
            return keyboard;
        }

        /// <summary>
        /// Runs what was posted to the main thread until it has been quiet a while, laying the
        /// window out on the screen's bottom edge as it goes.
        /// </summary>
        public void Pump()
        {
            for (int quiet = 0; quiet < 5;)
            {
                var metrics = Service.Resources.DisplayMetrics;
                Root.Measure(View.MeasureSpec.MakeMeasureSpec(metrics.WidthPixels, MeasureSpecMode.Exactly),
                    View.MeasureSpec.MakeMeasureSpec(metrics.HeightPixels, MeasureSpecMode.AtMost));
                Root.Layout(0, 0, Root.MeasuredWidth, Root.MeasuredHeight);
                Window.Y = metrics.HeightPixels - Root.Height;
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
        /// A touch comes in its own frame: what the last one changed is laid out first.
        /// </summary>
        void Touch(MotionEventActions action, float x, float y)
        {
            if (Root.IsLayoutRequested)
                Pump();
            if (action == MotionEventActions.Down)
                downTime = clock;
            var e = MotionEvent.Obtain(downTime, clock, action, x, y, 0);
            e.OffsetLocation(-Window.X, -Window.Y);
            Root.DispatchTouchEvent(e);
        }

        public void Tap(float x, float y) => Swipe(x, y, x, y);

        /// <summary>
        /// Down, held 800 ms (the keys' own timers run), then up.
        /// </summary>
        public void LongPress(float x, float y)
        {
            Touch(MotionEventActions.Down, x, y);
            var until = DateTime.Now.AddMilliseconds(800);
            while (DateTime.Now < until)
                Pump();
            clock += 800;
            Touch(MotionEventActions.Up, x, y);
            Pump();
        }

        public void Swipe(float x1, float y1, float x2, float y2)
        {
            Touch(MotionEventActions.Down, fingerX = x1, fingerY = y1);
            MoveTo(x2, y2);
            Lift();
        }

        float fingerX, fingerY;

        /// <summary>
        /// The finger, held down, slides to the point.
        /// </summary>
        public void MoveTo(float x2, float y2)
        {
            float x1 = fingerX, y1 = fingerY;
            for (int i = 1; i <= 10 && (x1 != x2 || y1 != y2); i++)
            {
                clock += 10;
                Touch(MotionEventActions.Move, fingerX = x1 + (x2 - x1) * i / 10, fingerY = y1 + (y2 - y1) * i / 10);
            }
        }

        public void Lift()
        {
            clock += 50;
            Touch(MotionEventActions.Up, fingerX, fingerY);
            clock += 100;
            Pump();
        }

        /// <summary>
        /// The views a person can tell apart on the screen: each view without children that shows
        /// in the window and its label, the texts it draws, or the name of the icon it shows.
        /// </summary>
        public List<(string Label, Rect Place)> Labels()
        {
            var result = new List<(string, Rect)>();
            using var bitmap = Bitmap.CreateBitmap(1, 1, Bitmap.Config.Argb8888);
            void visit(View view)
            {
                if (view.Visibility != ViewStates.Visible || !view.GetGlobalVisibleRect(new Rect()))
                    return;
                if (view is ViewGroup group && group.ChildCount > 0)
                {
                    for (int i = 0; i < group.ChildCount; i++)
                        visit(group.GetChildAt(i));
                    return;
                }
                var texts = new List<string>();
                view.Draw(new Canvas(bitmap) { TextDrawn = texts.Add });
                var icon = view.GetType().GetProperty("IconItem")?.GetValue(view);
                texts.RemoveAll(string.IsNullOrEmpty);
                var label = texts.Count > 0 ? string.Join(" ", texts) : view is CompoundButton button ? (button.Checked ? "on" : "off")
                    : icon?.GetType().GetProperty("Name")?.GetValue(icon) as string;
                var location = new int[2];
                view.GetLocationOnScreen(location);
                if (!string.IsNullOrEmpty(label))
                    result.Add((label, new Rect(location[0], location[1], location[0] + view.Width, location[1] + view.Height)));
            }
            visit(Root);
            return result;
        }

        public Rect Find(string label)
        {
            var labels = Labels();
            var found = labels.FirstOrDefault(l => l.Label == label);
            if (found.Label == null)
                found = labels.FirstOrDefault(l => string.Equals(l.Label.Split(' ')[0], label, StringComparison.OrdinalIgnoreCase));
            return found.Label == null ? throw new ArgumentException("no key " + label) : found.Place;
        }

        /// <summary>
        /// Where text shows in the row of the key labelled row, right of that key: on the first
        /// view there that draws it, in its share of the view when the view draws several texts
        /// (the "+" of "− 0 +").
        /// </summary>
        public (float X, float Y) FindInRow(string row, string text)
        {
            var start = Find(row);
            foreach (var (label, place) in Labels().Where(l => l.Place.Top == start.Top && l.Place.Left >= start.Right).OrderBy(l => l.Place.Left))
            {
                var words = label.Split(' ');
                int i = Array.IndexOf(words, text);
                if (i >= 0)
                    return (place.Left + place.Width() * (2 * i + 1f) / (2 * words.Length), place.CenterY());
            }
            throw new ArgumentException("no " + text + " beside " + row);
        }

        /// <summary>
        /// The text box with its cursor, then the labels on the screen row by row, top to bottom:
        /// the pinyin bar, the candidates or the function board, the current board's keys (or that
        /// the keyboard is hidden), then the activities the app started and the keyboard picker
        /// if the system showed it since the last time.
        /// </summary>
        public string Show()
        {
            var lines = new List<string> { "editor: " + Editor };
            if (!Service.IsInputViewShown)
                lines.Add("(keyboard hidden)");
            else
                foreach (var row in Labels().GroupBy(l => l.Place.Top).OrderBy(g => g.Key))
                    lines.Add(string.Join("  ", row.OrderBy(l => l.Place.Left).Select(l => l.Label)));
            lock (ContextImpl.StartedActivities)
            {
                lines.AddRange(ContextImpl.StartedActivities.Select(i => "started: " + i.Action + " " + i.Data));
                ContextImpl.StartedActivities.Clear();
            }
            if (InputMethodManager.PickerShown)
                lines.Add("shown: input method picker");
            InputMethodManager.PickerShown = false;
            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>
        /// A text box whose content is of that class gets the focus: the system starts input on
        /// it and shows the keyboard.
        /// </summary>
        public void Input(InputTypes type)
        {
            var info = Service.CurrentInputEditorInfo;
            Service.OnFinishInput();
            info.InputType = type;
            Service.OnStartInput(info, false);
            Service.OnStartInputView(info, false);
            Reshow();
        }

        void Reshow()
        {
            Service.ShowWindow(true);
            Service.OnWindowShown();
            Pump();
        }

        /// <summary>
        /// The device turns (landscape and portrait swap the screen's sides) or its night mode
        /// changes; the system tells the keyboard and shows it again.
        /// </summary>
        public void ChangeConfiguration(bool rotate, bool night)
        {
            var config = Service.Resources.Configuration;
            var metrics = Service.Resources.DisplayMetrics;
            if (rotate)
            {
                (metrics.WidthPixels, metrics.HeightPixels) = (metrics.HeightPixels, metrics.WidthPixels);
                config.Orientation = config.Orientation == Android.Content.Res.Orientation.Landscape
                    ? Android.Content.Res.Orientation.Portrait : Android.Content.Res.Orientation.Landscape;
            }
            if (night)
                config.UiMode = config.UiMode == Android.Content.Res.UiMode.NightYes ? Android.Content.Res.UiMode.NightNo : Android.Content.Res.UiMode.NightYes;
            Service.OnConfigurationChanged(config);
            Reshow();
        }

        /// <summary>
        /// Writes a value (JSON: true, 12, "text") into the app's preferences of that name, as the
        /// settings app does, then hides and shows the keyboard as when a person comes back to the
        /// text box: the keyboard reads its settings again.
        /// </summary>
        public void Set(string name, string key, string json)
        {
            var value = JsonDocument.Parse(json).RootElement;
            var editor = ContextImpl.Instance.GetSharedPreferences(name, FileCreationMode.Private).Edit();
            _ = value.ValueKind switch
            {
                JsonValueKind.True or JsonValueKind.False => editor.PutBoolean(key, value.GetBoolean()),
                JsonValueKind.Number => editor.PutInt(key, value.GetInt32()),
                _ => editor.PutString(key, value.GetString()),
            };
            editor.Commit();
            Service.HideWindow();
            Service.OnWindowHidden();
            Service.OnFinishInput();
            Service.OnStartInput(Service.CurrentInputEditorInfo, false);
            Service.OnStartInputView(Service.CurrentInputEditorInfo, false);
            Service.ShowWindow(true);
            Service.OnWindowShown();
            Pump();
        }

        public void Png(string file)
        {
            using var bitmap = Bitmap.CreateBitmap(Root.Width, Root.Height, Bitmap.Config.Argb8888);
            Root.Draw(new Canvas(bitmap));
            using var stream = File.Create(file);
            bitmap.Compress(Bitmap.CompressFormat.Png, 100, stream);
        }

        /// <summary>
        /// tap LABEL | tap LABEL TEXT | tapxy X Y | long LABEL | swipe LABEL up|down|left|right |
        /// swipe X1 Y1 X2 Y2 | down LABEL | move LABEL | up | input text|number|datetime|phone |
        /// set NAME KEY VALUE | clip TEXT | rotate | night | wait MS | show | png FILE | quit
        /// </summary>
        public void Run(TextReader input, TextWriter output)
        {
            output.WriteLine(Show());
            Program.Loop(input, output, "commands: tap LABEL, tap LABEL TEXT, tapxy X Y, long LABEL, swipe LABEL DIR, swipe X1 Y1 X2 Y2, down LABEL, move LABEL, up, "
                + "input TYPE, set NAME KEY VALUE, clip TEXT, rotate, night, wait MS, show, png FILE, quit", (a, rest) =>
            {
                switch (a[0])
                {
                    case "show":
                        output.WriteLine(Show());
                        break;
                    case "set":
                        Set(a[1], a[2], rest(3));
                        break;
                    case "png":
                        Png(a[1]);
                        break;
                    case "input":
                        Input(Enum.Parse<InputTypes>("Class" + a[1], true));
                        break;
                    case "clip":
                        ((ClipboardManager)ContextImpl.Instance.GetSystemService(Context.ClipboardService)).PrimaryClip = ClipData.NewPlainText(null, rest(1));
                        Pump();
                        break;
                    case "wait":
                        for (var until = DateTime.Now.AddMilliseconds(int.Parse(a[1])); DateTime.Now < until;)
                            Pump();
                        break;
                    case "rotate":
                    case "night":
                        ChangeConfiguration(a[0] == "rotate", a[0] == "night");
                        break;
                    case "tapxy":
                        Tap(float.Parse(a[1]), float.Parse(a[2]));
                        break;
                    case "tap" when a.Length == 3 && !Labels().Any(l => l.Label == rest(1)):
                        var (x, y) = FindInRow(a[1], a[2]);
                        Tap(x, y);
                        break;
                    case "tap":
                    case "long":
                        var key = Find(rest(1));
                        if (a[0] == "tap")
                            Tap(key.CenterX(), key.CenterY());
                        else
                            LongPress(key.CenterX(), key.CenterY());
                        break;
                    case "down":
                        var place = Find(rest(1));
                        Touch(MotionEventActions.Down, fingerX = place.CenterX(), fingerY = place.CenterY());
                        Pump();
                        break;
                    case "move":
                        place = Find(rest(1));
                        MoveTo(place.CenterX(), place.CenterY());
                        Pump();
                        break;
                    case "up":
                        Lift();
                        break;
                    case "swipe" when a.Length == 5:
                        Swipe(float.Parse(a[1]), float.Parse(a[2]), float.Parse(a[3]), float.Parse(a[4]));
                        break;
                    case "swipe":
                        var from = Find(a[1]);
                        int dx = a[2] == "left" ? -1 : a[2] == "right" ? 1 : 0, dy = a[2] == "up" ? -1 : a[2] == "down" ? 1 : 0;
                        Swipe(from.CenterX(), from.CenterY(), from.CenterX() + dx * from.Width(), from.CenterY() + dy * from.Height());
                        break;
                    default:
                        return false;
                }
                return true;
            });
        }
    }
}
