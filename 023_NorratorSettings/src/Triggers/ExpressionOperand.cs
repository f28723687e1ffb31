/*
 * Holds static string constants naming comparison operators: ==, !=, <, >, and the words Contains,
 * NotContains, StartsWith, EndsWith, IsValorized and IsNotValorized.
 */
using System;


namespace Norrator.Settings.Triggers
{
	public class ExpressionOperand
	{
		public static String Equal = "==";
		public static String NotEqual = "!=";
		public static String LessThan = "<";
		public static String GreaterThan = ">";
		public static String Contains = "Contains";
		public static String NotContains = "NotContains";
		public static String StartsWith = "StartsWith";
		public static String EndsWith = "EndsWith";
		public static String IsValorized = "IsValorized";
		public static String IsNotValorized = "IsNotValorized";
	}
}
