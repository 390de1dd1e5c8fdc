// Stand-in for the maker's TELTATRA.Infrastructure library, which no registry serves.
namespace TELTATRA.Infrastructure.Factory
{
    /// <summary>
    /// Selects an implementation by its string key.
    /// </summary>
    public interface IOHLFactory<IService>
    {
        IService Create(string key);
    }
}
