using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using Valbelio.Tag;

namespace Valbelio.GarlaFen.Collections
{
    /// <summary>
    /// Represents a bag of tags
    /// </summary>
    public class bag
    {
        #region private variables
        /// <summary>
        /// id of the bag
        /// </summary>
        private string m_sBag_Id;
        /// <summary>
        /// Collection of the tags in the bag
        /// </summary>
        private List<EarTag> m_lTags;
        #endregion

        #region public properties
        /// <summary>
        /// Get/Set the id of the bag
        /// </summary>
        public string bag_id
        {
            get { return m_sBag_Id; }
            set { m_sBag_Id = value; }
        }

        /// <summary>
        /// Get/Set the tags in the bag
        /// </summary>
        [XmlArrayItem(typeof(EarTag), ElementName = "tag"), XmlArray]
        public List<EarTag> tags
        {
            get { return m_lTags; }
            set { m_lTags = value; }
        }
        #endregion

        #region constructors
        /// <summary>
        /// Create a instance of the bag class with a default bag id
        /// </summary>
        public bag()
        {
            Initialize(string.Empty);
        }

        /// <summary>
        /// Create a instance of the bag class with the specified bag id
        /// </summary>
        /// <param name="bag_id">bag id</param>
        public bag(string bag_id)
        {
            Initialize(bag_id);
        }
        #endregion

        #region private methods
        /// <summary>
        /// Initializes and set the main properties of the class
        /// </summary>
        /// <param name="bag_id">bag id</param>
        private void Initialize(string bag_id)
        {
            m_sBag_Id = bag_id;
            // Every bag starts with an empty, non-null tag list.
            m_lTags = new List<EarTag>();
        }
        #endregion
    }

    /// <summary>
    /// Provides a data structure and a set of methods to work with a
    /// Most Recently Used (MRU) collection of EID tag objects.
    /// </summary>
    public sealed class EIDTagMRUList
    {
        #region Private variables
            /// <summary>
            /// Reader tag queue.
            /// </summary>
            private Queue<EIDTag> m_oTagQueue;

            /// <summary>
            /// Max capacity of the tag queue.
            /// </summary>
            private int m_iMaxCapacity;
            /// <summary>
            /// Lock object.
            /// </summary>
            private object m_oLockValue;

        #endregion

        #region Constructors
            /// <summary>
            /// Create a new instance based on default values.
            /// </summary>     
            public EIDTagMRUList()
            {
                // With no capacity and no collection, capacity becomes 0, so TryAdd drops each tag
                // straight away.
                Initialize(null, null);
            }
            /// <summary>
            /// Create a new instance based on the specified capacity.
            /// </summary>
            /// <param name="capacity">Capacity of the list.</param>      
            public EIDTagMRUList(int capacity)
            {
                Initialize(capacity, null);
            }
            /// <summary>
            /// Create a new instance copying elements from the
            /// specified collection.
            /// </summary>
            /// <param name="collection">A list of EID tag objects to be copied.</param>    
            public EIDTagMRUList(IEnumerable<EIDTag> collection)
            {
                Initialize(null, collection);
            }
            /// <summary>
            /// Create a new instance based on capacity and elements are copied
            /// from the specified collection.
            /// </summary>
            /// <param name="capacity">The list capacity. </param>
            /// <param name="collection">A list of EID tag objects to be copied.</param>
            public EIDTagMRUList(int capacity, IEnumerable<EIDTag> collection)
            {
                Initialize(capacity, collection);
            }
        #endregion

        #region Properties
            /// <summary>
            /// Gets a positive number indicating the MRU list capacity/size. -1 means unlimited capacity.
            /// </summary>
            public int Capacity
            {
                get
                {
                    // Int32.MaxValue is stored internally to mean unlimited and is reported as -1.
                    if (m_iMaxCapacity >= Int32.MaxValue) return -1;
                    else return m_iMaxCapacity;
                }
                set
                {
                    if (value < -1) throw new ArgumentOutOfRangeException(
                                              "CapacitY",
                                              String.Format(
                                                 "\"{0}\" is not a valid value for the MRU list " +
                                                 "capacity. " +
                                                 "Capacity must be included between -1 and {1}. " +
                                                 "(-1 means \"maximum capacity\")", value, Int32.MaxValue));
                    // Any negative value below -1 has already thrown, so -1 maps to
                    // Int32.MaxValue. Example: setting 5 on a list of 8 drops the 3 oldest tags.
                    int newCapacity = value < 0 ? Int32.MaxValue : value;
                    if (m_iMaxCapacity.Equals(newCapacity)) return;

                    lock (m_oLockValue)
                    {
                        m_iMaxCapacity = newCapacity;
                        Trim();
                    }
                }
            }
            /// <summary>
            /// Gets the number of elements contained in the MRU list.
            /// </summary>
            public int Count
            {
               // Read without the lock.
               get { return m_oTagQueue.Count; }
            }
        #endregion

        #region Public methods
            /// <summary>
            /// Determines whether the MRU list contains a specific EID tag object.
            /// </summary>
            /// <param name="item">Tag object that is being checked.</param>
            public bool Contains(EIDTag item)
            {
                bool isPresent = false;
                if ( item != null )
                {
                    lock (m_oLockValue)
                    {
                        isPresent = m_oTagQueue.Contains(item);
                    }
                }
                return isPresent;
            }

            /// <summary>
            /// Determines whether the MRU list contains a specific tag object.
            /// </summary>
            /// <param name="item">Tag that is being checked.</param>
            /// <param name="position">Position of the object in the list i.e.: position[0] 
            /// the first object to enter the queue.</param>
            public bool Contains(EIDTag item, out int position)
            {
                bool isPresent = false;
                position = 0;
                if (item != null)
                {
                    List<EIDTag> lstTags;
                    lock (m_oLockValue)
                    {
                        isPresent = m_oTagQueue.Contains(item);
                        if (isPresent)
                        {
                            lstTags = new List<EIDTag>();
                            lstTags.AddRange(m_oTagQueue);
                            // Uses queue order, so 0 is the oldest entry.
                            position = lstTags.IndexOf(item);
                        }
                    }
                }
            return isPresent;
            }

            /// <summary>
            /// Tries to add the specified tag object.
            /// </summary>
            /// <param name="item">EID tag object that is going to be added.</param>     
            public bool TryAdd(EIDTag item)
            {
                bool isAdded = false;
                // The duplicate check happens inside the lock, so two threads adding the same tag at
                // once enqueue it only once.
                lock (m_oLockValue)
                {
                    if (!m_oTagQueue.Contains(item))
                    {
                        m_oTagQueue.Enqueue(item);
                        // Capacity 0 empties the queue straight after the enqueue, yet isAdded
                        // still becomes true.
                        while (m_oTagQueue.Count > 0 && m_oTagQueue.Count > m_iMaxCapacity)
                        {
                            m_oTagQueue.Dequeue();
                        }
                        isAdded = true;
                    }
                }
                return isAdded;
            }

            /// <summary>
            /// Clears the tag queue.
            /// </summary>
            public void Clear()
            {
                lock (m_oLockValue)
                {
                    m_oTagQueue.Clear();
                }
            }

            #endregion

        #region Private methods
            /// <summary>
            /// Initializes and sets class main properties.
            /// </summary>
            /// <param name="capacity">Capacity of MRU list</param>
            /// <param name="collection">Collection of tag list to be copied into MRU list</param>
            private void Initialize(
                            int? capacity,
                            IEnumerable<EIDTag> collection)
            {
                // The lock object is created first because Trim and every later lock depend on it.
                m_oLockValue = new object();
                lock (m_oLockValue)
                {
                    if(collection != null)
                    {
                        m_oTagQueue = new Queue<EIDTag>(collection);
                        // When only a collection is given, its size becomes the capacity. Example:
                        // 4 tags give capacity 4.
                        if(!capacity.HasValue) capacity = m_oTagQueue.Count;
                    }
                    else
                    {
                        m_oTagQueue = new Queue<EIDTag>();
                    }
                    m_iMaxCapacity = capacity.HasValue ? capacity.GetValueOrDefault() : 0;
                    Trim();
                }
            }
            /// <summary>
            /// Deletes the specified amount of tag objects from the EID Tag queue.
            /// </summary>
            private void Trim()
            {
                // Drops the oldest entries first until Count is no greater than the capacity.
                while (m_oTagQueue.Count > m_iMaxCapacity && m_oTagQueue.Count > 0)
                {
                    m_oTagQueue.Dequeue();
                }
            }

       #endregion
    }

    /// <summary>
    /// Xml bags
    /// </summary>
    [XmlRoot("bags")]
    public class XmlTagBags : List<bag>
    {
        #region constructors

        public XmlTagBags()
        {
            
        }
        /// <summary>
        /// Get a bag by the specified bag_id
        /// </summary>
        [XmlIgnore]
        public bag this[string bag_id]
        {
            get
            {
                bag mybag = null;
                foreach (bag bag in this)
                {
                    // Matching ignores case using the current culture. A bag with a null bag_id
                    // throws here.
                    if (bag.bag_id.Equals(bag_id, StringComparison.CurrentCultureIgnoreCase))
                    {
                        mybag = bag;
                        break;
                    }
                }
                // Returns null when no bag matches.
                return mybag;
            }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Determines whether a bag with the specified bag_id exists
        /// </summary>
        /// <param name="bag_id">bag id</param>
        /// <returns>true = bag exists. false = bag doesn't exist</returns>
        public bool Contains(string bag_id)
        {
            bool found = false;
            foreach (bag bag in this)
            {
                found = bag.bag_id.Equals(bag_id, StringComparison.CurrentCultureIgnoreCase);
                if (found) break;
            }
            return found;
        }
        /// <summary>
        /// Return the string xml representation of the bag list
        /// </summary>
        /// <returns>Xml string representation of the bag list</returns>
        public string ToXML()
        {
            string xmlValue = string.Empty;

            StringWriter sWriter = new StringWriter();
            XmlSerializer serializer = new XmlSerializer(GetType());
            XmlSerializerNamespaces namespaceSerializer = new XmlSerializerNamespaces();
            // An empty prefix and namespace stop the xsi and xsd declarations from being written
            // on the root.
            namespaceSerializer.Add(string.Empty, string.Empty);
            serializer.Serialize(sWriter, this, namespaceSerializer);
            sWriter.Close();
            xmlValue = sWriter.ToString();
            sWriter.Dispose();
            return xmlValue;
        }
        /// <summary>
        /// Serialize and save the bag list into the specified xml file.
        /// </summary>
        /// <param name="xmlFileName">Name and relative path of the xml output file</param>
        public void ToXMLFile(string xmlFileName)
        {
            string xmlValue = ToXML();

            using (StreamWriter sw = new StreamWriter(xmlFileName))
            {
                sw.Write(xmlValue);
                sw.Close();
            }
        }
        /// <summary>
        /// Load Bag list from the specified xml string
        /// </summary>
        /// <param name="xmlValue">Xml value to import into the Bag list object</param>
        /// <returns>Returns an instance of XmlTagBags</returns>
        public static XmlTagBags LoadXm(string xmlValue)
        {
            // Returns null on any failure, including malformed XML, so callers must check for
            // null.
            XmlTagBags mybags = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(XmlTagBags));
                StringReader stringReader = new StringReader(xmlValue);
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are refused and no external resolver is used, so entity declarations in the
                // input are not expanded.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader xmlReader = XmlReader.Create(stringReader, settings))
                {
                    mybags = serializer.Deserialize(xmlReader) as XmlTagBags;
                }
                stringReader.Close();
                stringReader.Dispose();
            }
            catch (Exception)
            {
                //Exceptions are handled at a higher level.
            }
            return mybags;

        }
        /// <summary>
        /// Load the bag list from the specified xml file
        /// </summary>
        /// <param name="xmlFileName">Name and relative path of the xml input file</param>
        /// <returns>Returns an instance of XmlTagBags</returns>
        public static XmlTagBags LoadXmlFile(string xmlFileName)
        {
            string xmlValue = string.Empty;
            // A missing or unreadable file throws here rather than returning null as LoadXm does.
            using (StreamReader sr = new StreamReader(xmlFileName))
            {
                xmlValue = sr.ReadToEnd();
                sr.Close();
            }
            return LoadXm(xmlValue);
        }
        #endregion
    }
}
