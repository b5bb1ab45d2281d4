// Stand-in for UnityEngine (engine): AudioClip (no sound).
namespace UnityEngine
{
    public partial class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
    }
}
