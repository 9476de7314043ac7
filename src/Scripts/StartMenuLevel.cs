/*
 * Serializable enumeration of six values, numbered zero through five by default.
 */
using System;

[Serializable]
public enum StartMenuLevel
{
	Start1,
	Start2,
	Start3,
	Menu,
	End1,
	Buttons,
}
