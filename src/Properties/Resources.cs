using System.Drawing;

namespace PrerequisiteCheck.Properties
{
	/// <summary>
	/// The status icons, read from the PNGs embedded beside this file.
	/// </summary>
	internal static class Resources
	{
		internal static Bitmap Ok
		{
			get { return Load( "Ok.png" ); }
		}

		internal static Bitmap Warning
		{
			get { return Load( "Warning.png" ); }
		}

		private static Bitmap Load( string sName )
		{
			using( Image image = Image.FromStream( typeof( Resources ).Assembly.GetManifestResourceStream( "PrerequisiteCheck.Properties." + sName ) ) )
			{
				return new Bitmap( image );
			}
		}
	}
}
