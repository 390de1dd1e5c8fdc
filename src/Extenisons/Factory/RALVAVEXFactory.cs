/*
 * Fixes the base factory's second type argument to string and exposes it as IOHLFactory, adding no
 * logic of its own.
 */
using TELTATRA.Infrastructure.Factory;
using System.Collections.Generic;

namespace RALVAVEX.Utility.Extenisons.Factory
{
    public class RALVAVEXFactory<IService> : AbstractFormBaseFactory<IService, string>, IOHLFactory<IService> where IService: IFactoryService<string>
    {
        /// <summary>
        /// The services pass straight to the base constructor.
        /// </summary>
        public RALVAVEXFactory(IEnumerable<IService> factorys) : base(factorys)
        {
        }
    }
}
