// Stand-in for the maker's probe of the GPU, its driver and the codec packs, which needs a device
// and host software that no machine here has. Each call reads the file named by GPU_STATE_FILE,
// lines such as kGpu_CUDA=kNoDriverFound, so editing the file stands in for an install.
using System;
using System.IO;
using AlnoZa.VideoFileToIPOD_EXTERN;

namespace AlnoZa.Utils
{
	public static class SystemHelper
	{
		public enum ETranscoderAvailability
		{
			kUnknown,
			kNoGPUsFound,
			kUnsupported,
			kNoDriverFound,
			kNoAmdCodecs,
			kNoKLite,
			kReady
		}

		public static ETranscoderAvailability GetTranscoderAvailability( EGpuTranscoder eGpuTranscoder )
		{
			string sStateFile = Environment.GetEnvironmentVariable( "GPU_STATE_FILE" );
			if( string.IsNullOrEmpty( sStateFile ) || !File.Exists( sStateFile ) )
				return ETranscoderAvailability.kNoGPUsFound;

			foreach( string sLine in File.ReadAllLines( sStateFile ) )
			{
				string[] parts = sLine.Split( '=' );
				if( parts.Length != 2 || parts[0].Trim() != eGpuTranscoder.ToString() )
					continue;

				string sState = parts[1].Trim();
				if( !Enum.IsDefined( typeof( ETranscoderAvailability ), sState ) )
					return ETranscoderAvailability.kUnknown;
				return (ETranscoderAvailability)Enum.Parse( typeof( ETranscoderAvailability ), sState );
			}
			return ETranscoderAvailability.kNoGPUsFound;
		}
	}
}
