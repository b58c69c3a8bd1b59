/*
 * Content entry whose storage layer is a ContentSQLiteLayer of Emotion.
 */
namespace FenroRa
{
	public class EmotionStructure : ContentStructure
	{

		protected override ISQLLayer getLayer()
		{
			return new ContentSQLiteLayer<Emotion>();
		}
	}

}
