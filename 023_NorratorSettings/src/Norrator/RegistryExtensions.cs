namespace Norrator
{
	internal sealed class RegistryExtensions
	{
		/// <summary>
		/// Gets the description attribute list for a given enumeration.
		/// </summary>
		/// <param name="enumerator">
		/// The Enum to retrieve the descriptions attributes.
		/// </param>
		/// <returns>
		/// The description string.
		/// </returns>
		public static string AssociatedValue(System.Enum enumerator)
		{
			// GetField returns null when ToString gives no single member name, such as a combined
			// flags value or an undefined number like "3", and the chained call then throws.
			System.ComponentModel.DescriptionAttribute[] descriptionAttributes = (System.ComponentModel.DescriptionAttribute[])enumerator.GetType()
				.GetField(enumerator.ToString())
				.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);

			if (descriptionAttributes.Length > 0)
			{
				return descriptionAttributes[0].Description;
			}

			// With no Description attribute, the member name is used.
			return enumerator.ToString();
		}

		/// <summary>
		/// Gets the Enum based on a customized description.
		/// </summary>
		/// <param name="descriptionString">
		/// The customized registry description attribute.
		/// </param>
		/// <param name="enumType">
		/// The type of Enum to retrieve.
		/// </param>
		/// <returns>
		/// An Enum corresponding to the given description.
		/// </returns>
		public static object ValueFromAssociated(string descriptionString, System.Type enumType)
		{
			// Comparison is case-sensitive. If descriptions repeat, the first name in the order
			// GetNames returns them wins.
			foreach (string name in System.Enum.GetNames(enumType))
			{
				if (AssociatedValue((System.Enum)System.Enum.Parse(enumType, name)).Equals(descriptionString))
				{
					return System.Enum.Parse(enumType, name);
				}
			}

			// Reached only when no member's description or name matches.
			throw new System.ArgumentException("This string does not give a valid value for the given Enum type");
		}
	}
}
