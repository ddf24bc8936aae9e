// Stand-in for RenderHeads.Media.AVProVideo.IMediaProducer (AVPro Video plug-in): the frames a player produces.
namespace RenderHeads.Media.AVProVideo
{
    public interface IMediaProducer
    {
    }
}
