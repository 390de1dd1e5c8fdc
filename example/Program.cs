/*
 * Runs a console walk-through of the library. It reads an appSettings section from an XML string
 * into AppSetting, changes one entry and writes the section back out. It then prints random cache
 * lifetimes and some enum values, and finally picks sender implementations out of a factory by
 * their string keys. SmsSender and MailSender each serve one key through the Key property that
 * IFactoryService requires, and each Send only builds a line of text.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using RALVAVEX.Utility.Extenisons.Factory;
using RALVAVEX.Utility.Helpers;
using RALVAVEX.Utility.Helpers.Internal;
using TELTATRA.Infrastructure.Factory;

namespace RALVAVEX.Utility.Example
{
    public interface ISender : IFactoryService<string>
    {
        string Send(string to);
    }

    public class SmsSender : ISender
    {
        public string Key { get { return "sms"; } }
        public string Send(string to) { return "SMS to " + to; }
    }

    public class MailSender : ISender
    {
        public string Key { get { return "mail"; } }
        public string Send(string to) { return "Mail to " + to; }
    }

    class Program
    {
        static void Main()
        {
            // AppSetting: an <appSettings> section read and written through XmlSerializer.
            string xml = @"<appSettings>
  <!-- cache server -->
  <add key=""Host"" value=""localhost"" />
  <add key=""Port"" value=""6379"" />
</appSettings>";
            var serializer = new XmlSerializer(typeof(AppSetting));
            // The XML comment is skipped while reading, so only the Host and Port entries end up
            // in the settings.
            var settings = (AppSetting)serializer.Deserialize(new StringReader(xml));
            Console.WriteLine($"Host = {settings["Host"]}, Port = {settings["Port"]}");
            // Setting through the indexer replaces the stored value, so the section written below
            // carries 6380 for Port.
            settings["Port"] = "6380";
            var writer = new StringWriter();
            serializer.Serialize(writer, settings);
            // StringWriter's ToString gives the serialized XML text.
            Console.WriteLine(writer);

            // RedisTimeHelper: random cache lifetimes in whole minutes.
            Console.WriteLine($"Random5_10Min = {RedisTimeHelper.Random5_10Min}");
            // Each lifetime runs from its lower bound up to one less than its upper bound, so this
            // one is 10 to 29 minutes.
            Console.WriteLine($"Random10_30Min = {RedisTimeHelper.Random10_30Min}");
            Console.WriteLine($"Random30_60Min = {RedisTimeHelper.Random30_60Min}");
            Console.WriteLine($"Random60_120Min = {RedisTimeHelper.Random60_120Min}");
            Console.WriteLine($"OneDay = {RedisTimeHelper.OneDay}");

            // The enums' values.
            Console.WriteLine($"ExcelFormat.xlsx = {(int)ExcelFormat.xlsx}, RSAType.RSA2 = {(int)RSAType.RSA2}, SensitiveTypeEnum.手机号 = {(int)SensitiveTypeEnum.手机号}");

            // RALVAVEXFactory: selects an implementation by its key.
            IOHLFactory<ISender> factory = new RALVAVEXFactory<ISender>(new ISender[] { new SmsSender(), new MailSender() });
            // Create returns the implementation whose Key equals the argument, so this prints "SMS
            // to 13800000000".
            Console.WriteLine(factory.Create("sms").Send("13800000000"));
            Console.WriteLine(factory.Create("mail").Send("user@example.com"));
            // No implementation serves "fax", so Create returns null and this prints "fax = null";
            // calling Send on that result would throw.
            Console.WriteLine($"fax = {(factory.Create("fax") == null ? "null" : "found")}");
        }
    }
}
