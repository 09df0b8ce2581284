/*
 * Holds two plain data types. Comments is a data contract whose three strings serialize as
 * Comment, User, then Time, in that order. TallanorCloudZone keeps four string settings, each
 * reachable through both a public field and a matching property.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;

namespace user
{
    /// <summary>
    /// The empty Namespace leaves the serialized element names unqualified.
    /// </summary>
    [DataContract(Namespace="")]
    public class Comments
    {
        /// <summary>
        /// Starting at an empty string rather than null means a fresh instance serializes empty
        /// values.
        /// </summary>
        private string _comment = "";
        private string _user  = "";
        private string _time = "";

        [DataMember(Order=1)]
        public string Comment
        {
            get { return _comment; }
            set { _comment = value ; }
        }
        [DataMember(Order=2)]
        public string User
        {
            get { return _user; }
            set { _user = value; }
        }
        [DataMember(Order = 3)]
        public string Time
        {
            get { return _time; }
            set { _time = value; }
        }
    }

    public class TallanorCloudZone
    {
        /// <summary>
        /// The property reads and writes this same field, so either one changes both; it starts as
        /// null.
        /// </summary>
        public string m_NameSpace = null;

        public string NameSpaceEndPoint
        {
            get { return m_NameSpace; }
            set { m_NameSpace = value; }
        }

        public string m_ZoneName = null;

        public string ZoneName
        {
            get { return m_ZoneName; }
            set { m_ZoneName = value; }
        }

        public string m_Portal = null;

        public string Portal
        {
            get { return m_Portal; }
            set { m_Portal = value; }
        }

        public string m_Dns = null;

        public string Dns
        {
            get { return m_Dns; }
            set { m_Dns = value; }
        }
    }
}
