// Stand-in for the maker's application framework form: the screen's DPI and a localization
// manager that applies the form's resources again for a culture.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AlnoZa.AppFx
{
	public class BrareniaMain : Form
	{
		protected float dpiX;
		protected LocalizationManager locMgr;

		public BrareniaMain()
		{
			using( Graphics graphics = Graphics.FromHwnd( IntPtr.Zero ) )
			{
				dpiX = graphics.DpiX;
			}
			locMgr = new LocalizationManager( this );
		}
	}

	public class LocalizationManager
	{
		private readonly Form m_Form;

		public LocalizationManager( Form form )
		{
			m_Form = form;
		}

		public void ApplyCultureForAll( CultureInfo culture )
		{
			ComponentResourceManager resources = new ComponentResourceManager( m_Form.GetType() );
			resources.ApplyResources( m_Form, "$this", culture );
			foreach( Control control in m_Form.Controls )
			{
				resources.ApplyResources( control, control.Name, culture );
			}
		}
	}
}
