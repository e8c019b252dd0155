/*
 * Typed wrappers over CollectionRoot's objListMembers for double, float and string items. Each one
 * adds an indexer that casts the stored element back to its item type and an Add that takes only
 * that type, so any value added through a wrapper has that wrapper's type. Growth, removal and
 * storage come from CollectionRoot.
 */
using System;
using System.Xml.Serialization;

namespace CF4700ConditionConverter.Datas
{
    [Serializable]
    public class doubleArray : CollectionRoot
    {
        public doubleArray()
        {
        }

        /// <summary>
        /// Reads cast the stored element to double; writes store the given double at an existing
        /// position.
        /// </summary>
        public double this[int index]
        {
            get
            {
                return (double)(objListMembers[index]);
            }
            set
            {
                objListMembers[index] = value;
            }
        }

        /// <summary>
        /// Returns whatever objListMembers.Add returns for the new element.
        /// </summary>
        public int Add(double newObj)
        {
            return objListMembers.Add(newObj);
        }
    }

    [Serializable]
    public class floatArray : CollectionRoot
    {
        public floatArray()
        {
        }

        /// <summary>
        /// Same pattern as doubleArray, with float items.
        /// </summary>
        public float this[int index]
        {
            get
            {
                return (float)(objListMembers[index]);
            }
            set
            {
                objListMembers[index] = value;
            }
        }

        public int Add(float newObj)
        {
            return objListMembers.Add(newObj);
        }
    }

    [Serializable]
    public class xsdStringArray : CollectionRoot
    {
        public xsdStringArray()
        {
        }

        /// <summary>
        /// Same pattern again, with string items.
        /// </summary>
        public string this[int index]
        {
            get
            {
                return (string)(objListMembers[index]);
            }
            set
            {
                objListMembers[index] = value;
            }
        }

        public int Add(string newObj)
        {
            return objListMembers.Add(newObj);
        }
    }

}
