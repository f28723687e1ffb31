/*
 * Holds only a shared Instance, created on first read and returned on every later read.
 */
namespace Norrator.Core.NLB
{
	public class Provider
	{
		private static Norrator.Core.NLB.Provider uniqueInstance = null;

		public static Norrator.Core.NLB.Provider Instance
		{
			get
			{
				if (uniqueInstance == null)
				{
					uniqueInstance = new Norrator.Core.NLB.Provider();
				}

				return uniqueInstance;
			}
		}
	}
}
