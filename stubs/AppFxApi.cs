// Stand-in for the maker's application framework API: its programs and their setting names.
namespace AlnoZa.AppFxApi
{
	public static class Programs
	{
		public enum ID
		{
			Manager
		}

		public static string GetRegKey( ID eId )
		{
			return @"Software\AlnoZa\" + eId;
		}
	}

	public static class Defs
	{
		public enum PN
		{
			ShowPrerequisiteForm
		}
	}
}
