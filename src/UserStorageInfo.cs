/*
 * Holds one user's storage figures: the quota, the space used, the user name, and text forms of
 * the quota and used space, each as a plain property over a private field with no logic between
 * them.
 */
using System.ServiceModel;

namespace user
{
    /// <summary>
    /// 用户的存储信息
    /// </summary>
    public class UserStorageInfo
    {
        /// <summary>
        /// 配额
        /// </summary>
        public long Quota
        {
            get { return _quota; }
            // No check is made here, so Used can exceed Quota, and QuotaStr is not kept in step
            // with this value.
            set { _quota = value; }
        }

        /// <summary>
        /// 用户已使用的空间
        /// </summary>
        public long Used
        {
            get { return _used; }
            set { _used = value; }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 已使用空间的字符串
        /// </summary>
        public string UsedStr
        {
            get { return _usedstr; }
            set { _usedstr = value; }
        }

        /// <summary>
        /// 配额的字符串
        /// </summary>
        public string QuotaStr
        {
            get { return _quotastr; }
            set { _quotastr = value; }
        }

        /// <summary>
        /// New instances start at zero and empty strings, so the text properties return null only
        /// if null is set.
        /// </summary>
        private long _quota = 0;
        private long _used = 0;
        private string _name = "";
        private string _usedstr = "";
        private string _quotastr = "";
    }
}
