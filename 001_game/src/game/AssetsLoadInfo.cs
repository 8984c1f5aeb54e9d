/*
 * Holds the state of a multi-step asset load: overall progress counts finished steps out of total
 * and adds the current step's fraction from local_download_progress.
 */
using game;


namespace game
{
    public struct AssetsLoadInfo
    {
        public int step;
        public int total;
        public uint download_size;
        public uint downloaded_size;
        public float local_download_progress;
        public uint local_download_size;
        public uint local_downloaded_size;
        public float progress {
            get { return CalcProgress(); }
        }
        public float download_progress
        {
            // A zero download_size yields 0 instead of dividing by zero.
            get { return download_size != 0 ? (float)downloaded_size / (float)download_size : 0.0f; }
        }
        public bool IsEqual(AssetsLoadInfo o)
        {
            return step == o.step && total == o.total && download_progress == o.download_progress && download_size == o.download_size && local_download_progress == o.local_download_progress && local_download_size == o.local_download_size;
        }
        float CalcProgress()
        {
            if (total == 0)
                return 0.0f;
            if (local_download_progress < 1.0f)
                return (float)(step - 1) / (float)total + (1.0f / total) * local_download_progress;
            return (float)(step) / (float)total;
        }
    }
}
