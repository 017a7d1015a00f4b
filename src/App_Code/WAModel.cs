/*
 * Holds the classes the data layer serializes to XML, plus enums with one value each for
 * transaction category, type and status.
 */
namespace QuasaLia.WAModel.Users
{
    public class User
    {
        public decimal Balance { get; set; }
    }

    public class UserTransaction
    {
        /// <summary>
        /// The data layer uses this value as the file name, so each transaction needs a distinct
        /// value that is valid as a file name.
        /// </summary>
        public string TransactionID { get; set; }
        public int UserID { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// The type, category and status fields are free strings and are not tied to the enums
        /// below.
        /// </summary>
        public string TransactionType { get; set; }
        public string TransactionCategory { get; set; }
        public string TransactionStatus { get; set; }
        public string Remark { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime CreateTime { get; set; }
    }

    public enum UserTransactionCategory { Transaction }
    public enum UserTransactionType { Debit }
    public enum UserTransactionStatus { Pending }
}

namespace QuasaLia.WAModel.Projects
{
    public class Project { }
}
