/*
 * Checks that RALVAVEXFactory, used through IOHLFactory, returns the exact instance whose Key
 * matches, and null for a key that no instance serves.
 */
using RALVAVEX.Utility.Extenisons.Factory;
using TELTATRA.Infrastructure.Factory;
using Xunit;

namespace RALVAVEX.Utility.Tests
{
    public class RALVAVEXFactoryTests
    {
        public interface IService : IFactoryService<string> { }

        class Service : IService
        {
            public Service(string key) { Key = key; }
            public string Key { get; }
        }

        [Fact]
        public void CreateSelectsTheImplementationByKey()
        {
            var sms = new Service("sms");
            var mail = new Service("mail");
            IOHLFactory<IService> factory = new RALVAVEXFactory<IService>(new IService[] { sms, mail });

            // Assert.Same checks identity, so Create must return the injected object itself, not a
            // new one.
            Assert.Same(sms, factory.Create("sms"));
            Assert.Same(mail, factory.Create("mail"));
            Assert.Null(factory.Create("fax"));
        }
    }
}
