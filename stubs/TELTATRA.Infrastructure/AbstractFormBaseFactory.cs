// Stand-in for the maker's TELTATRA.Infrastructure library, which no registry serves.
using System.Collections.Generic;
using System.Linq;

namespace TELTATRA.Infrastructure.Factory
{
    /// <summary>
    /// Selects, out of the injected implementations, the one whose key is asked for.
    /// </summary>
    public abstract class AbstractFormBaseFactory<IService, TKey> where IService : IFactoryService<TKey>
    {
        readonly IEnumerable<IService> factorys;

        protected AbstractFormBaseFactory(IEnumerable<IService> factorys)
        {
            this.factorys = factorys;
        }

        /// <summary>
        /// A key that no implementation serves gives null (default).
        /// </summary>
        public IService Create(TKey key)
        {
            return factorys.FirstOrDefault(f => EqualityComparer<TKey>.Default.Equals(f.Key, key));
        }
    }
}
