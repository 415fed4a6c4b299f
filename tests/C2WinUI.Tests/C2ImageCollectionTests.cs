/*
 * Tests C2ImageCollection, C2ImageDesc and the image collection editor dialog against small PNG
 * files written to a folder of their own. Dispose deletes that folder and everything in it. Png
 * writes an image of the given width and wraps its path in a C2ImageDesc. The tests check three
 * things: the collection keeps add order, describing a missing file throws, and the editor lists
 * its items sorted by name, removes the selected one and hands back the rest as Result.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C2WinUI.Controls;
using C2WinUI.Controls.Design;
using Xunit;

namespace C2WinUI.Tests
{
    public class C2ImageCollectionTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance for each test, so each test gets a fresh folder from
        /// TestHelpers.Folder and Dispose removes it.
        /// </summary>
        private readonly string m_strDir = TestHelpers.Folder(null);

        public void Dispose()
        {
            Directory.Delete(m_strDir, true);
        }

        private C2ImageDesc Png(string name, int iWidth)
        {
            string path = Path.Combine(m_strDir, name);
            // The height is fixed at 3 and only the width varies, so a test can tell images apart
            // by Width.
            using (var bmp = new Bitmap(iWidth, 3))
            {
                bmp.Save(path, ImageFormat.Png);
            }
            return new C2ImageDesc(path);
        }

        [Fact]
        public void CollectionHoldsImagesInAddOrder()
        {
            // b.png is added before a.png, so the order checked below is add order, not name
            // order.
            C2ImageDesc first = Png("b.png", 5), second = Png("a.png", 7);
            var images = new C2ImageCollection();
            images.Add(first);
            images.Add(second);

            Assert.Equal(2, images.Count);
            Assert.Equal(7, images.GetImage(1).Width);
            Assert.Equal(new[] { first, second }, images.ToArray());
            Assert.Equal("b.png", first.ToString());

            // Removing a description that was never added leaves the count at 2 and does not
            // throw.
            images.Remove(Png("c.png", 2));
            Assert.Equal(2, images.Count);
            images.Remove(first);
            Assert.Equal(new[] { second }, images.ToArray());
        }

        [Fact]
        public void MissingFileThrows()
        {
            Assert.Throws<FileNotFoundException>(() => new C2ImageDesc(Path.Combine(m_strDir, "none.png")));
        }

        [Fact]
        public void EditorSortsRemovesAndGivesItsItems()
        {
            var images = new C2ImageCollection();
            foreach (string name in new[] { "c.png", "a.png", "d.png", "b.png" })
            {
                images.Add(Png(name, 4));
            }
            using (var dlg = new CDlgImageCollectionEditor(images))
            {
                dlg.Show();
                // Both controls are looked up directly in the dialog's Controls, so the test
                // expects them on the form itself, not inside a container.
                ListBox list = dlg.Controls.OfType<ListBox>().Single();
                Button remove = dlg.Controls.OfType<Button>().Single(b => b.Text == "Remove...");
                // The items were added as c, a, d, b; the editor lists them sorted and selects the
                // first.
                Assert.Equal("a.png b.png c.png d.png", string.Join(" ", list.Items.Cast<object>()));
                Assert.Equal(0, list.SelectedIndex);

                remove.PerformClick();
                Assert.Equal("b.png c.png d.png", string.Join(" ", list.Items.Cast<object>()));
                Assert.Equal(0, list.SelectedIndex);

                // With b, c and d shown, removing index 1 takes out c, and the selection goes back
                // to index 0.
                list.SelectedIndex = 1;
                remove.PerformClick();
                Assert.Equal("b.png d.png", string.Join(" ", list.Items.Cast<object>()));
                Assert.Equal(0, list.SelectedIndex);

                // With nothing selected, Remove leaves both items in place.
                list.SelectedIndex = -1;
                remove.PerformClick();
                Assert.Equal(2, list.Items.Count);

                // Result holds the items that are left in the list, in their sorted order.
                Assert.Equal("b.png d.png", string.Join(" ", dlg.Result.Select(i => i.ToString())));
                dlg.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
        }
    }
}
