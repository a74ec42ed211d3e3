/*
 * Lists three resource kinds, image, video and audio, with implicit values 0, 1 and 2.
 */
namespace Ralnebex
{
	public enum PptResourceType
	{
		Image,
		Video,
		Audio,
	}
}
