/*
 * Holds an image and the IsBeCompass flag ThemeImp checks before saving it back.
 */
namespace FenroRa
{
    public class ImageResult<T>
    {
        private T image;
        private bool isBeCompass = false;

        public T Image { get => image; set => image = value; }
        public bool IsBeCompass { get => isBeCompass; set => isBeCompass = value; }
    }
}
