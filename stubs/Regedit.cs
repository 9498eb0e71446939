// Stand-in for the maker's registry helper; it writes for real through Microsoft.Win32.Registry.
using Microsoft.Win32;

namespace AlnoZa.Utils
{
	public static class Regedit
	{
		public static void WriteValue( bool bLocalMachine, string sKey, string sName, int nValue )
		{
			RegistryKey root = bLocalMachine ? Registry.LocalMachine : Registry.CurrentUser;
			using( RegistryKey key = root.CreateSubKey( sKey ) )
			{
				key.SetValue( sName, nValue );
			}
		}
	}
}
