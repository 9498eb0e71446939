/*
 * Exposes the dialog's texts as read-only properties, each looking up one fixed key through a
 * single shared ResourceManager. No text is cached here: every read asks the manager again, under
 * the UI culture current at that moment, so a property read after the culture changes gets that
 * culture's text. A key missing from every resource set reads as null.
 */
using System.Resources;

namespace PrerequisiteCheck
{
	/// <summary>
	/// The dialog's texts, read from StringResources.resx.
	/// </summary>
	internal static class StringResources
	{
		/// <summary>
		/// Built once, on first use of the class; the manager locates its resources by this type's
		/// full name, PrerequisiteCheck.StringResources.
		/// </summary>
		private static readonly ResourceManager m_ResourceManager = new ResourceManager( typeof( StringResources ) );

		/// <summary>
		/// The key string in each getter must match the resource name exactly, because a misspelt
		/// key is not an error here and just reads as null.
		/// </summary>
		internal static string GpuMessageHintCheckForDriversUpdate
		{
			get { return m_ResourceManager.GetString( "GpuMessageHintCheckForDriversUpdate" ); }
		}

		internal static string GpuAccelerationIsSupported_template
		{
			get { return m_ResourceManager.GetString( "GpuAccelerationIsSupported_template" ); }
		}

		internal static string PrerequisiteAmdCodecPackName
		{
			get { return m_ResourceManager.GetString( "PrerequisiteAmdCodecPackName" ); }
		}

		internal static string PrerequisiteNvidiaCUDA4001Name
		{
			get { return m_ResourceManager.GetString( "PrerequisiteNvidiaCUDA4001Name" ); }
		}

		internal static string PrerequisiteKLiteCodecPackName
		{
			get { return m_ResourceManager.GetString( "PrerequisiteKLiteCodecPackName" ); }
		}

		internal static string GpuPrerequisitesCheck
		{
			get { return m_ResourceManager.GetString( "GpuPrerequisitesCheck" ); }
		}

		internal static string PrerequisitesCheck
		{
			get { return m_ResourceManager.GetString( "PrerequisitesCheck" ); }
		}

		internal static string GpuAccelerationNotSupported_template
		{
			get { return m_ResourceManager.GetString( "GpuAccelerationNotSupported_template" ); }
		}

		internal static string GpuAccelerationNotSupported
		{
			get { return m_ResourceManager.GetString( "GpuAccelerationNotSupported" ); }
		}

		internal static string AccelerationNotAvailable
		{
			get { return m_ResourceManager.GetString( "AccelerationNotAvailable" ); }
		}

		internal static string DriversNotUpToDate_template
		{
			get { return m_ResourceManager.GetString( "DriversNotUpToDate_template" ); }
		}

		internal static string DriversUpToDate_template
		{
			get { return m_ResourceManager.GetString( "DriversUpToDate_template" ); }
		}

		internal static string CodecPackOutOfDate_template
		{
			get { return m_ResourceManager.GetString( "CodecPackOutOfDate_template" ); }
		}

		internal static string CodecPackUpToDate_template
		{
			get { return m_ResourceManager.GetString( "CodecPackUpToDate_template" ); }
		}
	}
}
