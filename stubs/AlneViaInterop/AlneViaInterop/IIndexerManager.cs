// Stands in for the host application's API: the drive's indexer (ICTSoftDrive.IndexerManager).
namespace AlneViaInterop
{
    public interface IIndexerManager
    {
        bool Enabled { get; }
    }
}
