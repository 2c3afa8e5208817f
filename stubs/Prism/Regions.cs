// Stand-in for Prism 4's Microsoft.Practices.Prism.Regions (not served): named regions holding
// named views in an observable collection, with no WPF type, so a shell can bind to Views.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegionManager
    {
        IRegionCollection Regions { get; }
    }

    public interface IRegionCollection
    {
        IRegion this[string regionName] { get; }
        void Add(IRegion region);
    }

    public interface IRegion
    {
        string Name { get; }
        ObservableCollection<object> Views { get; }
        IRegionManager Add(object view, string viewName);
        object GetView(string viewName);
        void Remove(object view);
    }

    public class RegionManager : IRegionManager, IRegionCollection
    {
        private readonly Dictionary<string, IRegion> regions = new Dictionary<string, IRegion>();

        public IRegionCollection Regions
        {
            get { return this; }
        }

        // An unknown name throws KeyNotFoundException, as Prism does.
        public IRegion this[string regionName]
        {
            get { return regions[regionName]; }
        }

        public void Add(IRegion region)
        {
            regions.Add(region.Name, region);
            ((Region)region).Manager = this;
        }
    }

    public class Region : IRegion
    {
        private readonly Dictionary<string, object> named = new Dictionary<string, object>();

        public Region(string name)
        {
            Name = name;
            Views = new ObservableCollection<object>();
        }

        public string Name { get; private set; }
        public ObservableCollection<object> Views { get; private set; }
        internal IRegionManager Manager { get; set; }

        public IRegionManager Add(object view, string viewName)
        {
            if (view == null)
                throw new ArgumentNullException("view");
            if (named.ContainsKey(viewName) || Views.Contains(view))
                throw new InvalidOperationException("The region already holds the view " + viewName + ".");
            named.Add(viewName, view);
            Views.Add(view);
            return Manager;
        }

        public object GetView(string viewName)
        {
            object view;
            return named.TryGetValue(viewName, out view) ? view : null;
        }

        public void Remove(object view)
        {
            if (view == null)
                throw new ArgumentNullException("view");
            if (!Views.Remove(view))
                throw new ArgumentException("The region does not hold this view.", "view");
            foreach (var pair in named)
                if (pair.Value == view)
                {
                    named.Remove(pair.Key);
                    break;
                }
        }
    }
}
