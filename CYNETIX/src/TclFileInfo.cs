#region    Using declarations

using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

#endregion

namespace CYNETIX
{
    /// <summary>
    /// One directory entry: its name, size, last modification time and attributes. Entries sort by
    /// name.
    /// </summary>
    public class TclFileInfo : TclObject, IComparable
    {
        /// <summary>
        /// Attributes of a directory entry
        /// </summary>
        public enum EAttributes	// Predefined file attributes
        {
            // Do not change enum values!
            Directory = 0x00000020,
            System    = 0x00000010,
            ReadOnly  = 0x00000008,
            Hidden    = 0x00000004,
            Archive   = 0x00000002,
            Normal    = 0x00000001
        };

        string                  m_strName;      // name of file system object
        uint                    m_nSize;        // size of a regular file in bytes. For a directory size is 0.
        /// <summary>
        /// Readonly: set operations copy into this instance, so a caller's object is never stored
        /// here.
        /// </summary>
        readonly TclDateTime    m_DateTime;     // date and time of last modification
        EAttributes             m_eAttributes;  // Attributes of a directory entry

        public TclFileInfo()
        {
            m_strName = "";
            m_DateTime = new TclDateTime();
        }

        public string Name
        {
            get
            {
                return m_strName;
            }
            set
            {
                m_strName = value;
            }
        }

        public uint Size
        {
            get
            {
                return m_nSize;
            }

            set
            {
                m_nSize = value;
            }
        }

        public TclDateTime DateTime
        {
            get
            {
                // The internal instance is returned, so changes made through it change this entry.
                return m_DateTime;
            }

            set
            {
                m_DateTime.CopyFrom(value);
            }
        }

        public EAttributes Attributes
        {
            get
            {
                return m_eAttributes;
            }

            set
            {
                m_eAttributes = value;
            }
        }

        /// <summary>
        /// The date is copied by value while the name string is shared, so the two entries stay
        /// independent.
        /// </summary>
        public void CopyFrom(TclFileInfo pOther)
        {
            m_strName = pOther.m_strName;
            m_nSize = pOther.m_nSize;
            m_eAttributes = pOther.m_eAttributes;
            m_DateTime.CopyFrom(pOther.m_DateTime);
        }

        public int CompareTo(object obj)
        {
            return m_strName.CompareTo(((TclFileInfo)obj).m_strName);
        }

        public string GetName()
        {
            return m_strName;
        }

        public void SetName(string strName)
        {
            m_strName = strName;
        }

        public uint GetSize()
        {
            return m_nSize;
        }

        public void SetSize(uint nSize)
        {
            m_nSize = nSize;
        }

        public TclDateTime GetDateTime()
        {
            return m_DateTime;
        }

        public void SetDateTime(TclDateTime pDateTime)
        {
            m_DateTime.CopyFrom(pDateTime);
        }

        public EAttributes GetAttributes()
        {
            return m_eAttributes;
        }

        public void SetAttributes(EAttributes eAttributes)
        {
            m_eAttributes = eAttributes;
        }
    }
}
