// Stand-in for Android.Text.InputTypes: the class of a text box's content, with its variations.
using System;

namespace Android.Text
{
	[Flags]
	public enum InputTypes
	{
		Null = 0,
		ClassText = 1,
		ClassNumber = 2,
		ClassPhone = 3,
		ClassDatetime = 4,
		MaskClass = 0xf,
	}
}
