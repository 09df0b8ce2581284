using System;
using System.Runtime.Serialization;

namespace user {
    /// <summary>
    /// With an empty contract namespace the serialized elements carry no XML namespace; the
    /// serializer builds instances without running constructors or these field initializers, so
    /// members missing from the input come back null or default instead of empty strings.
    /// </summary>
    [DataContract(Namespace = "")]
    public class NamedValue {
        private string _name = "";
        private string _value = "";
        private Guid _guid = Guid.Empty;
        /// <summary>
        /// Set to local time when an instance is constructed in code, not when one is deserialized.
        /// </summary>
        private DateTime _lastaccess = DateTime.Now;
        private int _id = 0;
        private Guid _userguid = Guid.Empty;

        public NamedValue() { }

        public NamedValue( string n, string v ) {
            Name = n; Value = v;
        }

        [DataMember(Order=0)]
        public string Name {
            get { return _name;  }
            set { _name = value; }
        }

        [DataMember(Order=1)]
        public string Value {
            get { return _value;  }
            set { _value = value; }
        }
        
        [DataMember(Order=2)]
        public Guid NvGuid {
            get { return _guid;  }
            set { _guid = value; }
        }
        
        [DataMember(Order=3)]
        public DateTime LastAccessTime {
            get { return _lastaccess;  }
            set { _lastaccess = value; }
        }
        
        [DataMember(Order=3)]
        public int Id {
            get { return _id;  }
            set { _id = value; }
        }
        
        /// <summary>
        /// Members that share an Order value are written alphabetically, so the element order is
        /// Name, Value, NvGuid, UserGuid, Id, LastAccessTime.
        /// </summary>
        [DataMember(Order=2)]
        public Guid UserGuid {
            get { return _userguid;  }
            set { _userguid = value; }
        }

    }
}
