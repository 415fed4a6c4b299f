/*
 * Loads images from file paths into descriptors that show just the file name as text, and keeps
 * them in an ordered list. C2ImageCollection lets callers add and remove descriptors, read an
 * image by position, and enumerate them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using System.IO;

namespace C2WinUI.Controls
{
    [Serializable]
    public class C2ImageDesc
    {
        private Image m_image;
        protected string m_strDisplayName;

        public C2ImageDesc(string strFilePath)
        {
            // Image.FromFile throws if the file is missing or is not a valid image, and keeps the
            // file locked for as long as the image exists.
            m_image = System.Drawing.Image.FromFile(strFilePath);
            // Only the name part is kept for display, so "C:\pics\a.png" shows as "a.png".
            m_strDisplayName = Path.GetFileName(strFilePath);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
        public Image Image
        {
            get { return m_image; }
        }

        public override string ToString()
        {
            return m_strDisplayName;
        }
    }

    [Serializable]
    public class C2ImageCollection : IEnumerable<C2ImageDesc>
    {
        private List<C2ImageDesc> m_data = new List<C2ImageDesc>();

        public C2ImageCollection() { }

        public void Add(C2ImageDesc desc)
        {
            m_data.Add(desc);
        }

        public void Remove(C2ImageDesc desc)
        {
            // C2ImageDesc does not override Equals, so this removes the first entry that is the
            // same instance, and does nothing if there is none.
            m_data.Remove(desc);
        }

        public Image GetImage(int iIndex)
        {
            // An index outside 0 to Count - 1 throws ArgumentOutOfRangeException.
            return m_data[iIndex].Image;
        }

        public int Count
        {
            get { return m_data.Count; }
        }

        #region IEnumerable<C2ImageDesc> Members

        public IEnumerator<C2ImageDesc> GetEnumerator()
        {
            // Changing the collection during enumeration makes the enumerator throw
            // InvalidOperationException.
            return (IEnumerator<C2ImageDesc>)m_data.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return (IEnumerator)m_data.GetEnumerator();
        }

        #endregion
    }
}
