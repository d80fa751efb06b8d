namespace Singly_linked_list
{
    public class Node
    {
        // Created a Node which links nodes using addresses
        public Node Next;
        public int value;
        /// <summary>
        /// A new node has no successor, and the list relies on Next == null to mark its last node.
        /// </summary>
        public Node()
        {
            Next = null;
        }
    }
}
