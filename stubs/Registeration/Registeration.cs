// Stand-in for the suite's registration / sign-in service, which is not in this repository. It writes this
// machine's UserInfo row (keyed by Utilities.GetMacAddress()) from its arguments:
//   mono Registeration.exe <e-mail> <mail server> <password>
using System;
using System.Linq;
using DMCommon4SqlLite;
using DocumentManagerCommon;

namespace Registeration
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("用法：Registeration.exe <邮箱> <邮件服务器> <密码>");
                return 1;
            }
            string machineCode = Utilities.GetMacAddress();
            using (var model = new DMBaseEntities4SqlLite())
            {
                var user = model.UserInfo.FirstOrDefault(u => u.MachineCode == machineCode);
                if (user == null)
                {
                    user = new UserInfo { MachineCode = machineCode };
                    model.UserInfo.AddObject(user);
                }
                user.EMail = args[0];
                user.MailServer = args[1];
                user.EmailPassword = args[2];
                model.SaveChanges();
            }
            Console.WriteLine("已注册：" + machineCode + " " + args[0]);
            return 0;
        }
    }
}
