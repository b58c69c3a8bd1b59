using Android.Content;
using FenroRa;

namespace DroidLib
{
    /// <summary>
    /// The text sizes of the keys and of the candidates, in dp: a base size plus the steps saved
    /// under FontSize and CandidateFontSize (0 when unset); refreshFontSize sets them live.
    /// </summary>
    public static class SHTextSize
    {
        private const float BASE_SIZE = 20;

        internal static int? FontSizeStep, CandidateFontSizeStep;

        public static float getTextSize() => BASE_SIZE + (FontSizeStep ?? AppSet.Instance?.getInt(ParameterPool.FontSize) ?? 0);

        public static float getCandidateTextSize() => BASE_SIZE + (CandidateFontSizeStep ?? AppSet.Instance?.getInt(ParameterPool.CandidateFontSize) ?? 0);

        public static int convertDpToPx(Context context, float dp) => (int)(dp * context.Resources.DisplayMetrics.Density + 0.5f);
    }
}
