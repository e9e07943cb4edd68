// Stand-in for the DevComponents AdvTree Node, its Cell and NodeConnector (AdvTree is part of the
// DotNetBar UI library, which no package registry serves): a tree node with text, an optional check
// box, images for the collapsed and expanded state, child nodes and a Visible flag. The check state
// sits in the node's cell, which AdvTree.AfterCheck reports. A change repaints the tree that holds
// the node.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace DevComponents.AdvTree
{
    public class Node
    {
        internal readonly string text;
        internal readonly Cell cell;
        internal bool expanded;
        internal AdvTree tree;
        private bool checkBoxVisible;
        private bool visible = true;
        private Image image;
        private Image imageExpanded;

        public Node(string text)
        {
            this.text = text;
            cell = new Cell(this);
            Nodes = new NodeCollection(this, null);
        }

        public NodeCollection Nodes { get; }

        public Node Parent { get; internal set; }

        public object Tag { get; set; }

        public string TagString { get; set; }

        public bool CheckBoxVisible
        {
            get { return checkBoxVisible; }
            set { checkBoxVisible = value; Changed(); }
        }

        /// <summary>Setting it from code raises no AfterCheck; a click on the check box does.</summary>
        public bool Checked
        {
            get { return cell.Checked; }
            set { cell.Checked = value; Changed(); }
        }

        /// <summary>A node that is not visible is not shown, nor are its child nodes.</summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Changed(); }
        }

        /// <summary>Shown instead of Image while the node is expanded.</summary>
        public Image ImageExpanded
        {
            get { return imageExpanded; }
            set { imageExpanded = value; Changed(); }
        }

        public void Expand()
        {
            expanded = true;
            Changed();
        }

        internal AdvTree Tree
        {
            get { return Parent != null ? Parent.Tree : tree; }
        }

        private void Changed()
        {
            AdvTree t = Tree;
            if (t != null)
                t.NodesChanged();
        }
    }

    /// <summary>The child nodes of a node, or the top-level nodes of a tree.</summary>
    public class NodeCollection : IEnumerable<Node>
    {
        private readonly List<Node> nodes = new List<Node>();
        private readonly Node owner;
        private readonly AdvTree tree;

        internal NodeCollection(Node owner, AdvTree tree)
        {
            this.owner = owner;
            this.tree = tree;
        }

        public void Add(Node node)
        {
            node.Parent = owner;
            node.tree = tree;
            nodes.Add(node);
            AdvTree t = owner != null ? owner.Tree : tree;
            if (t != null)
                t.NodesChanged();
        }

        public IEnumerator<Node> GetEnumerator()
        {
            return nodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The cell of a node that carries its check box.</summary>
    public class Cell
    {
        internal Cell(Node parent)
        {
            Parent = parent;
        }

        public Node Parent { get; }

        public bool Checked { get; internal set; }
    }

    /// <summary>The lines between nodes; kept, and the stand-in draws no lines.</summary>
    public class NodeConnector
    {
        public Color LineColor { get; set; }
    }
}
