/*
 * Finds the TreeViewItem that WPF generated for a bound data item, and the data item behind a
 * given TreeViewItem, anywhere in a TreeView's hierarchy. Each public method first asks the tree's
 * own ItemContainerGenerator, which only covers the top level. If that fails, it hands off to a
 * private recursive walk that visits each top-level container, asks that container's generator,
 * and then descends depth first into its children. Both searches return null when nothing matches.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.DAL
{
    /// <summary>
    /// Extension methods for looking up tree view items and their containers.
    /// </summary>
    public static class TreeViewExtensions
    {
        /// <summary>
        /// Given an item return its corresponding TreeViewItem container.
        /// </summary>
        /// <param name="treeView">the tree view to search</param>
        /// <param name="item">the item to search for the container</param>
        /// <returns></returns>
        public static TreeViewItem ContainerFromItem(this TreeView treeView, Object item)
        {
            // Forces a layout pass so the top-level containers exist before the generator is
            // queried. Without it, a tree that has not yet been rendered could return null for
            // items that are present.
            treeView.UpdateLayout();
            var container = (TreeViewItem) treeView.ItemContainerGenerator
                .ContainerFromItem(item);
            if (container != null)
                return container;
            return ContainerFromItem(treeView.ItemContainerGenerator, treeView.Items, item);

        }

        static TreeViewItem ContainerFromItem(ItemContainerGenerator parentItemContainerGenerator,
            ItemCollection itemCollection, Object item)
        {
            // Searches depth first: each child's generator is checked for the item before the walk
            // recurses into that child's own items, and the first match found ends the walk.
            foreach (var c in itemCollection)
            {
                var parentContainer = (TreeViewItem) parentItemContainerGenerator.ContainerFromItem(c);
                var containerThatMightContainItem = (TreeViewItem) parentContainer
                    .ItemContainerGenerator.ContainerFromItem(item);
                if (parentContainer.ItemContainerGenerator.Status != GeneratorStatus.ContainersGenerated)
                {
                    EventHandler containersGenerated = null;
                    containersGenerated = delegate
                    {
                        if (parentContainer.ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated)
                        {
                            containerThatMightContainItem = (TreeViewItem) parentContainer
                                .ItemContainerGenerator.ContainerFromItem(item);
                        }
                       
                    };
                }
                if (containerThatMightContainItem != null) return containerThatMightContainItem;
                var returnItem = ContainerFromItem(parentContainer.ItemContainerGenerator,
                    parentContainer.Items, item);
                if (returnItem != null)
                    return returnItem;
            }
            return null;
        }

        /// <summary>
        /// Forward item container lookup
        /// </summary>
        /// <param name="treeView"></param>
        /// <param name="container"></param>
        /// <returns></returns>
        public static object ItemFromContainer(this TreeView treeView, TreeViewItem container)
        {
            var item2 = treeView.ItemContainerGenerator.ItemFromContainer(container);
            // ItemContainerGenerator.ItemFromContainer signals a container it does not own with
            // DependencyProperty.UnsetValue rather than null, so that sentinel decides whether to
            // search deeper.
            if (item2 != DependencyProperty.UnsetValue)
                return item2;
            return ItemFromContainer(treeView.ItemContainerGenerator, treeView.Items, container);


        }

        static object ItemFromContainer(ItemContainerGenerator parentItemContainerGenerator,
           ItemCollection itemCollection, TreeViewItem container)
        {
            // Mirrors the container search: for each item at this level, its container's generator
            // is asked about the target container, and the recursion into that item's children
            // runs only when the check fails.
            foreach (var item2 in itemCollection)
            {
                var parentContainer = (TreeViewItem) parentItemContainerGenerator.ContainerFromItem(item2);
                var item = parentContainer.ItemContainerGenerator.ItemFromContainer(container);
                if (item != DependencyProperty.UnsetValue)
                    return item;
                var returnItem = ItemFromContainer(parentContainer.ItemContainerGenerator,
                    parentContainer.Items, container);
                if (returnItem != null)
                    return returnItem;
            }
            return null;
        }
    }
}
