/*
 * Stores users and transactions as XML files under the application's App_Data folder. Users are
 * read from User/{id}.xml, and each transaction is written to UserTransaction/{TransactionID}.xml.
 */
using System.IO;
using System.Web;
using System.Xml.Serialization;

namespace QuasaLia.WADAL.Users
{
    public class User
    {
        public QuasaLia.WAModel.Users.User GetModel(int userId)
        {
            // For userId 7 this opens App_Data/User/7.xml. File.OpenRead throws if that file does
            // not exist.
            using (FileStream file = File.OpenRead(HttpRuntime.AppDomainAppPath + "App_Data/User/" + userId + ".xml"))
            {
                return (QuasaLia.WAModel.Users.User)new XmlSerializer(typeof(QuasaLia.WAModel.Users.User)).Deserialize(file);
            }
        }
    }

    public class UserTransaction
    {
        public void Add(QuasaLia.WAModel.Users.UserTransaction model)
        {
            string folder = HttpRuntime.AppDomainAppPath + "App_Data/UserTransaction/";
            // CreateDirectory does nothing if the folder already exists, so only the first write
            // creates it.
            Directory.CreateDirectory(folder);
            // File.Create overwrites an existing file, so a repeated TransactionID replaces the
            // earlier record.
            using (FileStream file = File.Create(folder + model.TransactionID + ".xml"))
            {
                new XmlSerializer(model.GetType()).Serialize(file, model);
            }
        }
    }
}

namespace QuasaLia.WADAL.Projects
{
    public class ProjectCreationCode { }
    public class Project { }
}
