/*
 * Holds six static string constants, each "Image_" followed by a name such as Mail, Script or
 * Split.
 */
using System;


namespace Norrator.Settings.Triggers
{
	public class Image
	{
		public static String Mail = "Image_Mail";
		public static String Script = "Image_Script";
		public static String Condition = "Image_Condition";
		public static String Split = "Image_Split";
		public static String FreeForm = "Image_FreeForm";
		public static String Verification = "Image_Verification";
	}
}
