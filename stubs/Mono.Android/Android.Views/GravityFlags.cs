// Stand-in for Android.Views.GravityFlags: where content sits in its room.
using System;

namespace Android.Views
{
	[Flags]
	public enum GravityFlags
	{
		NoGravity = 0,
		CenterHorizontal = 0x01,
		Left = 0x03,
		Right = 0x05,
		CenterVertical = 0x10,
		Top = 0x30,
		Bottom = 0x50,
		Center = 0x11,
		Start = 0x800003,
		End = 0x800005,
	}
}
