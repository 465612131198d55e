// Stands in for the host's indexer manager of a drive (ICTSoftDrive.IndexerManager): enabled or
// not, as the drive property IndexerEnabled says.
using AlneViaInterop;

namespace AlneViaHost
{
    public class HostIndexer : IIndexerManager
    {
        public HostIndexer(bool enabled)
        {
            Enabled = enabled;
        }

        public bool Enabled { get; }
    }
}
