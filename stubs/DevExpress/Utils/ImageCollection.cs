// Stand-in for DevExpress.Utils.ImageCollection and ImageCollectionStreamer: a component holding a list of images.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer() { Images = new List<Image>(); }
        public List<Image> Images { get; private set; }
    }

    public class ImageCollectionImages : Collection<Image>
    {
        private readonly Dictionary<int, string> keys = new Dictionary<int, string>();

        public void SetKeyName(int index, string name) { keys[index] = name; }

        public Image this[string key]
        {
            get
            {
                foreach (var kv in keys)
                    if (kv.Value == key && kv.Key < Count) return this[kv.Key];
                return null;
            }
        }

        internal string GetKeyName(int index) { string s; return keys.TryGetValue(index, out s) ? s : index.ToString(); }

        public void AddRange(Image[] images) { foreach (var i in images) Add(i); }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private ImageList imageList;

        public ImageCollection() { Images = new ImageCollectionImages(); ImageSize = new Size(16, 16); }
        public ImageCollection(IContainer container) : this() { if (container != null) container.Add(this); }

        public ImageCollectionImages Images { get; private set; }
        public Size ImageSize { get; set; }

        /// <summary>The images the designer stored; they are copied into Images.</summary>
        public ImageCollectionStreamer ImageStream
        {
            get { var s = new ImageCollectionStreamer(); s.Images.AddRange(Images); return s; }
            set
            {
                Images.Clear();
                if (value != null) foreach (var img in value.Images) Images.Add(img);
            }
        }

        public void InsertGalleryImage(string name, string galleryName, Image image, int index)
        {
            if (image == null) image = new Bitmap(ImageSize.Width, ImageSize.Height);
            if (index < 0 || index > Images.Count) index = Images.Count;
            Images.Insert(index, image);
            Images.SetKeyName(index, name);
        }

        /// <summary>A WinForms ImageList with the same images, for controls built on WinForms.</summary>
        internal ImageList ToImageList()
        {
            if (imageList == null) imageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
            imageList.ImageSize = ImageSize;
            imageList.Images.Clear();
            foreach (var img in Images) if (img != null) imageList.Images.Add(img);
            return imageList;
        }

        internal static Image GetImage(object images, int index)
        {
            var ic = images as ImageCollection;
            if (ic != null) return index >= 0 && index < ic.Images.Count ? ic.Images[index] : null;
            var il = images as ImageList;
            if (il != null) return index >= 0 && index < il.Images.Count ? il.Images[index] : null;
            return null;
        }
    }
}
