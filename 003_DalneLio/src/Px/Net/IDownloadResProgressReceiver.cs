/*
 * Receives download progress: state, file count, current sequence, size strings and a progress
 * integer.
 */
namespace DalneLio.Px.Net
{
    using UnityEngine;

    public interface IDownloadResProgressReceiver
    {
        void ReceiverProgress(NetHttpUtil.ResDownloadState state, int fileCount, int fileNowSeq, string filesSizeCountStr, string filesSizeNowStr, int progress);
    }
}
