// Usage: Example.exe id text [serviceUrl userName]
namespace MGameFramework.Example
{
    using System;
    using System.ServiceModel;
    using MBox.TaoBao.TService;
    using MGameFramework.Utils;

    public class Example
    {
        /// <summary>
        /// Stores args[1] under the id args[0], reads it back, and prints both hashes and the text,
        /// then logs the text; fewer than two arguments throw before anything is written.
        /// </summary>
        public static void Main(string[] args)
        {
            string written = LocalStoreUtils.WriteFile(args[0], args[1]);
            StoreFileInfo read = LocalStoreUtils.ReadFile(args[0]);
            Console.WriteLine("written CRC16: " + written);
            Console.WriteLine("read CRC16:    " + read.HashValue);
            Console.WriteLine("read content:  " + read.Content);
            LogUtil.WriteRunLog(args[1]);
            LogUtil.WriteErrLog("Example", args[1]);
            Console.WriteLine("log folder:    " + LogUtil.LogPath);
            // The service calls run only when both a url and a user name are given.
            if (args.Length < 4)
            {
                return;
            }
            ChannelFactory<TaoBaoServiceSoap> factory = new ChannelFactory<TaoBaoServiceSoap>(new BasicHttpBinding(), args[2]);
            TaoBaoServiceSoap service = factory.CreateChannel();
            string userName = args[3];
            // args[0] is reused as the taoBaoNo and args[1] as the password, so one command line
            // feeds both the storage calls and the service calls.
            Console.WriteLine("RecordTaoBaoNo: " + service.RecordTaoBaoNo(new RecordTaoBaoNoRequest { userName = userName, taoBaoNo = args[0] }).RecordTaoBaoNoResult);
            Console.WriteLine("QueryTaoBaoNo:  " + service.QueryTaoBaoNo(new QueryTaoBaoNoRequest { userName = userName }).QueryTaoBaoNoResult);
            Console.WriteLine("UserLogin:      " + service.UserLogin(new UserLoginRequest { userName = userName, password = args[1] }).UserLoginResult);
            factory.Close();
        }
    }
}
