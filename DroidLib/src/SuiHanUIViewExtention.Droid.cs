/*
 * Builds keyboard views from string arrays. For each string, toLine, toGrid and toGridForSHBoard
 * call a factory, give the new component that string with setContent and hand the collected
 * components to the layout. toLine fills one line, toGrid fills a new layout with a grid, and
 * toGridForSHBoard fills a board that the caller passes in. toScrollGrid instead returns a
 * scrolling table whose adapter turns each inner array into a row of labels. A tap on a label
 * sends that label's full string to CrossIMECoreHandler.
 */
using System;
using Android.Widget;
using FenroRa;
using FenroRa.theme.item;

namespace DroidLib
{
    internal static class SuiHanUIViewExtention
    {
        /// <summary>快速生成一线组件
        /// 可以使用lambda表达式，当未获得其他构造参数时，考虑使用有初始值的成员的lambda表达式来构造类。
        /// </summary>
        /// <typeparam name="T"> 组件类型</typeparam>
        /// <param name="contents"> 构造出的每个内容组件的内容</param>
        /// <param name="func"> 构造函数</param>
        /// <param name="context"> 上下文</param>
        /// <returns></returns>
        public static SHLayout toLine<T>(string[] contents, Func<T> func, Android.Content.Context context) where T : SHButton, IHasContent
        {
            // The factory runs once per string, so each slot gets its own component, and the
            // components stay in the order of contents.
            SHLayout result = new SHLayout(context);
            ISHLayout[] SHLayouts = new ISHLayout[contents.Length];
            for (int i = 0; i < SHLayouts.Length; i++)
            {
                T component = func.Invoke();
                component.setContent(contents[i]);
                SHLayouts[i] = component;
            }
            result.addSHLayoutLineAverage(SHLayouts);
            return result;
        }

        /// <summary>快速生成宫格组件。
        /// 可以使用lambda表达式，当未获得其他构造参数时，考虑使用有初始值的成员的lambda表达式来构造类。
        /// </summary>
        /// <typeparam name="T"> 组件类型</typeparam>
        /// <param name="contents"> 所有构建出的元素的内容的数组的数组，例如是["a","b","c"],["a","b"],["a"]的组合</param>
        /// <param name="func"> 构造函数</param>
        /// <param name="context"> 上下文</param>
        /// <returns></returns>
        public static SHLayout toGrid<T>(this string[][] contents, Func<Android.Content.Context, T> func, Android.Content.Context context) where T : SHButton, IHasContent
        {
            SHLayout result = new SHLayout(context);
            // Rows may differ in length. For example, ["a","b","c"],["a","b"],["a"] gives rows of
            // 3, 2 and 1 components.
            ISHLayout[][] SHLayouts = new ISHLayout[contents.Length][];
            for (int i = 0; i < contents.Length; i++)
            {
                SHLayouts[i] = new ISHLayout[contents[i].Length];
                for (int j = 0; j < contents[i].Length; j++)
                {
                    // Unlike toLine, this factory receives the context, so a constructor such as
                    // SymbolButton's can be passed directly.
                    T component = func.Invoke(context);
                    component.setContent(contents[i][j]);
                    SHLayouts[i][j] = component;
                }
            }
            result.addSHLayoutMatrixAverage(SHLayouts);
            return result;
        }

        /// <summary>快速生成可滚动的宫格组件，每行是一个内容数组。
        /// </summary>
        /// <typeparam name="T"> 组件类型</typeparam>
        /// <param name="contents"> 所有构建出的元素的内容的数组的数组，例如是["850","950","01234","56789"]的组合</param>
        /// <param name="context"> 上下文</param>
        /// <returns></returns>
        public static SHTableView toScrollGrid<T>(this string[][] contents,  Android.Content.Context context)
        {
            // The adapter builds one ScrollCell per inner array, and the table recycles cells as
            // the user scrolls.
            var result = new SHTableView(context) { VerticalScrollBarEnabled = false };
            ScrollGridAdapter adapter = new ScrollGridAdapter(contents);
            result.Adapter = adapter;
            return result;
        }

        /// <summary>
        /// One table row. LinearLayout defaults to horizontal orientation, so the labels sit side
        /// by side.
        /// </summary>
        private class ScrollCell : Android.Widget.LinearLayout
        {
            public ScrollCell(Android.Content.Context context)
                : base(context)
            {
            }

            /// <summary>
            /// Reuses the labels the cell already has and creates new ones only for extra entries.
            /// For example, a recycled 4-label cell given 2 entries rewrites labels 0 and 1 and
            /// hides 2 and 3. A 2-label cell given 3 entries rewrites two labels and adds one.
            /// </summary>
            public void setContents(string[] contents)
            {
                for (int i = 0; i < contents.Length; i++)
                {
                    if (ChildCount < i + 1)
                    {
                        SHLabel label = new SHLabel(this.Context);
                        // SHText keeps the whole entry while Text shows only its first character.
                        // For example, "850" shows "8", but tapping it inputs "850". Each entry
                        // must be non-empty, because Substring(0, 1) throws on "".
                        label.SHText = (contents[i]);
                        label.Gravity = Android.Views.GravityFlags.Center;
                        label.TextSize = SHTextSize.getTextSize();
                        label.Text = contents[i].Substring(0, 1);
                        // The width is 0 and the height is -1 (match parent). The actual width
                        // comes from the weight set below.
                        label.LayoutParameters = new LinearLayout.LayoutParams(0, -1);
                        AddView(label);
                        // The handler is attached only when a label is created, so a reused label
                        // never gets a second one.
                        label.Click += Text1_Click;
                    }
                    else
                    {
                        //do nothing when rebuing. 不需要重建，change the corespond view.
                        SHLabel middleLabelOnTwo = (GetChildAt(i) as SHLabel)!;
                        middleLabelOnTwo.SHText = contents[i];
                        middleLabelOnTwo.Text = contents[i].Substring(0, 1);
                    }
                }
                // Weight sum equals the entry count, so each label gets an equal share of the
                // width. A recycled cell with more children than entries hides its extra labels,
                // so they take no width.
                WeightSum = contents.Length;
                for(int i = 0; i < ChildCount; i++)
                {
                    (GetChildAt(i).LayoutParameters as LinearLayout.LayoutParams)!.Weight = 1f;
                    GetChildAt(i)!.Visibility = i < contents.Length ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
                }
            }

            /// <summary>
            /// Vibrates, then inputs the label's full SHText rather than the single character it
            /// shows.
            /// </summary>
            private void Text1_Click(object? sender, EventArgs e)
            {
                if (sender is SHLabel sl)
                {
                    sl.vibrate();
                    CrossIMECoreHandler.Instance.inputSymbol(new HasContent(sl.SHText!));
                }
            }
        }

        private class ScrollGridAdapter : Android.Widget.BaseAdapter
        {
            private string[][] contents;
            /// <summary>
            /// One list item per inner array of contents.
            /// </summary>
            public override int Count => contents.Length;


            public ScrollGridAdapter(string[][] contents)
            {
                this.contents = contents;
            }

            public override Java.Lang.Object GetItem(int position)
            {
                return null;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
            {
                // A recycled ScrollCell is refilled in place, and a new cell is made only when
                // there is nothing of that type to reuse.
                ScrollCell result = convertView as ScrollCell ?? new ScrollCell(parent.Context);
                result.setContents(contents[position]);
                // Each row is one third of the list's current height, so three rows fill the
                // visible area. For example, a parent 600 px tall gives rows 200 px tall, and the
                // width matches the parent.
                result.LayoutParameters = new Android.Widget.AbsListView.LayoutParams(-1, parent.Height / 3);//强制设定高度为最小值
                return result;
            }
        }

        /// <summary>Make All string of boards be converted to a correspond view holding a certain set of datas.
        /// 使contents的所有字符串变为跟随某样式选项的对应状态的字符串。
        /// </summary>
        /// <typeparam name="T"> 要被包裹的组件，必须能够依照其Skin改变自己的Skin</typeparam>
        /// <param name="contents"> 包裹的内容</param>
        /// <param name="func"> 构造函数</param>
        /// <returns></returns>
        public static SHBoard toGridForSHBoard<T>(string[][] contents, Func<T> func, SHBoard sHBoard, Android.Content.Context context) where T : SHButton, IHasContent
        {
            // The caller's board is filled and returned as the same instance, so a caller can cast
            // the result back to its own subtype, as SymbolLittleBoard does.
            SHBoard result = sHBoard;
            ISHLayout[][] SHLayouts = new ISHLayout[contents.Length][];
            for (int i = 0; i < contents.Length; i++)
            {
                SHLayouts[i] = new ISHLayout[contents[i].Length];
                for (int j = 0; j < contents[i].Length; j++)
                {
                    T component = func.Invoke();
                    component.setContent(contents[i][j]);
                    SHLayouts[i][j] = component;
                }
            }
            result.addSHLayoutMatrixAverage(SHLayouts);
            return result;
        }
    }
}
