// Stand-in for ZXing.Net.Mobile's camera scanner: Scan() returns the code that the host's `scan`
// command queued (AndroidRuntimeHost.ScanQueue) as a ZXing.Result, or null (cancelled) when none is queued.
using System.Threading.Tasks;
using Android.App;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanner
    {
        public static void Initialize(Application app)
        {
        }

        public Task<Result> Scan()
        {
            string text;
            Result result = AndroidRuntimeHost.ScanQueue.TryDequeue(out text) ? new Result(text, null, null, BarcodeFormat.CODE_128) : null;
            return Task.FromResult(result);
        }
    }
}
