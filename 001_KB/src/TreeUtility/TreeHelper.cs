using System.Collections.Generic;

namespace TreeUtility
{
    /// <summary>
    /// A node read from a flat list: Parent may hold only the parent's Id until ConvertToForest
    /// links the nodes.
    /// </summary>
    public interface ITreeNode<T>
    {
        int Id { get; set; }
        T Parent { get; set; }
        IList<T> Children { get; set; }
    }

    public static class TreeHelper
    {
        /// <summary>
        /// Links each node to the node of the list whose Id its Parent names and returns the nodes
        /// that have none (top level), in list order. A parent Id missing from the list makes the
        /// node top level.
        /// </summary>
        public static IList<T> ConvertToForest<T>(IEnumerable<T> list) where T : class, ITreeNode<T>
        {
            Dictionary<int, T> byId = new Dictionary<int, T>();
            foreach (T node in list)
            {
                node.Children = new List<T>();
                byId[node.Id] = node;
            }
            List<T> roots = new List<T>();
            foreach (T node in list)
            {
                T parent;
                if (node.Parent != null && byId.TryGetValue(node.Parent.Id, out parent))
                {
                    node.Parent = parent;
                    parent.Children.Add(node);
                }
                else
                {
                    node.Parent = null;
                    roots.Add(node);
                }
            }
            return roots;
        }
    }
}
