/*
 * A tree control of reports keyed by integer id. Each ReportNode is both placed in treeView1 and
 * kept in listOfNodes. Lookups go from id to text through listOfNodes, then from text to node
 * through TreeView's Find, which matches the Name that ReportNode sets to its text. After every
 * add or remove, the icons of all nodes are recomputed. A double-click raises ReportSelected with
 * the node's id.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Fenmelor.Forms;

namespace Fenmelor.Reports
{
    [CppExport.Class]
    public partial class ReportTree : UserControl
    {
        /// <summary>
        /// A flat list of every node at any depth, and the only place where ids are searched.
        /// </summary>
        public List<ReportNode> listOfNodes;

        [CppExport.Member]
        public event ReportSelectedEventHandler ReportSelected;

        public ReportTree()
        {
            InitializeComponent();
            this.listOfNodes = new List<ReportNode>();
            imageList1.Images.Add(ValbeRaResource.Booklet);
            imageList1.Images.Add(ValbeRaResource.Document);
            treeView1.ImageList = imageList1;
        }

        [CppExport.Member]
        public void addNode(int id, string text)
        {
            ReportNode innode = new ReportNode(id, text);
            treeView1.Nodes.Add(innode);
            this.listOfNodes.Add(innode);

            setNodeIcons();
        }

        /// <summary>
        /// The parent must already have been added, since findNode resolves idParentNode.
        /// </summary>
        [CppExport.Member]
        public void addNode(int id, string text, int idParentNode)
        {
            ReportNode innode = new ReportNode(id, text);
            findNode(idParentNode).Nodes.Add(innode);
            this.listOfNodes.Add(innode);

            setNodeIcons();
        }

        public ReportNode findNode(int id)
        {
            // With searchAllChildren true, Find searches every level of the tree, and the first
            // match is taken.
            return (ReportNode)treeView1.Nodes.Find(getTextOfNode(id), true)[0];
        }
        [CppExport.Member]
        public void removeNode(int id)
        {
            ReportNode innode = this.findNode(id);
            if (innode.Nodes.Count > 0)
            {
                // Children are removed from the last index down, because each recursive call takes
                // a node out of this collection and shifts the later indices.
                for (int i = innode.Nodes.Count - 1; i >= 0; i--)
                {
                    this.removeNode(((ReportNode)innode.Nodes[i]).id);
                }
            }
            foreach (ReportNode node in innode.Nodes)
            {
                this.listOfNodes.Remove(node);
            }
            treeView1.Nodes.Remove(innode);
            this.listOfNodes.Remove(innode);

            setNodeIcons();
        }

        /// <summary>
        /// Returns -1 when no node is selected.
        /// </summary>
        public int getSelectedReportId()
        {
            if (treeView1.SelectedNode != null)
                return ((ReportNode)treeView1.SelectedNode).id;
            else
                return -1;
        }

        private string getTextOfNode(int id)
        {
            // Stays "" when no node has the id.
            string tmp = "";
            foreach(ReportNode node in this.listOfNodes)
            {
                if(node.id == id)
                {
                    tmp = node.Text;
                    break;
                }
            }
            return tmp;
        }

        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ReportSelectedEventArgs eventArgs = new ReportSelectedEventArgs(((ReportNode)e.Node).id);
            if (ReportSelected != null)
                ReportSelected(this, eventArgs);
        }

        /// <summary>
        /// Leaves get image 1 (Document) and nodes with children get image 0 (Booklet), matching
        /// the order the images were added in the constructor. For example, adding a child under a
        /// leaf turns that parent into a Booklet.
        /// </summary>
        private void setNodeIcons()
        {
            foreach(ReportNode node in this.listOfNodes)
            {
                ReportNode tmp = this.findNode(node.id);
                if (tmp.Nodes.Count == 0)
                {
                    tmp.ImageIndex = 1;
                    tmp.SelectedImageIndex = 1;
                }
                else
                {
                    tmp.ImageIndex = 0;
                    tmp.SelectedImageIndex = 0;
                }
            }
        }

        public class ReportNode: TreeNode
        {
            private int m_id;
            public int id 
            {
                get
                {
                    return m_id;
                }
                set
                {
                    m_id = value;
                }
            }
            public ReportNode(int id, string text) : base()
            {
                this.id = id;
                this.Text = text;
                // Name is the key that TreeNodeCollection.Find matches, so setting it to the text
                // lets findNode locate the node.
                this.Name = text;
            }
        }
    }
}
