// Stand-in for the maker's transcoder library: the GPU vendors it can transcode with.
namespace AlnoZa.VideoFileToIPOD_EXTERN
{
	public enum EGpuTranscoder
	{
		kGpu_None,
		kGpu_CUDA,
		kGpu_ATI
	}
}
