/*
 * Setters a keyboard view exposes so that its board margins, heights, font, candidate font, brush
 * and touch-icon sizes can be changed, plus BoardRequstLayout to request a new layout.
 */
namespace FenroRa
{
    public interface IRefresh
    {
        void refreshBoardHeight(int height);

        void refreshBoardLeft(int left);

        void refreshBoardRight(int right);

        void refreshBoardDown(int down);

        void refreshPinyinViewHeight(int para);

        void refreshFontSize(int size);

        void refreshCandidateFontSize(int size);

        void refreshBrushSize(int size);

        void refreshTouchPointIconSize(int size);

        /// <summary>
        /// Sets the left, right and down board edges in a single call.
        /// </summary>
        void refreshKeyBoardLeftRightAndDown(int left, int right, int down);

        void BoardRequstLayout();
    }
}
