// Stand-in for the maker's TELTATRA.Infrastructure library, which no registry serves.
namespace TELTATRA.Infrastructure.Factory
{
    /// <summary>
    /// An implementation that a factory selects by the key it serves.
    /// </summary>
    public interface IFactoryService<TKey>
    {
        TKey Key { get; }
    }
}
