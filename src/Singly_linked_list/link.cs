using System;
using System.Collections.Generic;
using System.Linq;

namespace Singly_linked_list
{
    /// <summary>
    /// tail lets Add_AtLast append without walking the list, so operations that change the last
    /// node also reassign tail.
    /// </summary>
    public class Link_List
    {
        // class Link List is acting like a middle man for Storing data and adding and removing nodes

        // instantiate node root
        private Node root = null;
        // instatiate tail
        private Node tail = null;

        public Link_List()
        {

        }
        /******Implementations done for Adding the node******/
        public void Add_AtFirts(int e)
        {
            Node n;
            // checks if the root in null to create it as a head of linked list
            if (root == null)
            {
                n = new Node();
                n.value = e;
                tail = n;
                root = n;
                tail.Next = null;

            }

            // this will add to the list based on node.next
            else
            {
                n = new Node();
                n.value = e;
                n.Next = root;
                root = n;
            }
        }
        // this will add node to last
        public void Add_AtLast(int e)
        {
            Node n;
            // checks if root is null adds node
            if (root == null)
            {
                n = new Node();
                n.value = e;
                tail = n;
                root = n;
                tail.Next = null;
            }
            // adds to last
            else
            {
                n = new Node();
                n.value = e;
                tail.Next = n;
                tail = n;
            }
        }
        // adds value s before the node matching value e
        public void Add_Before(int e, int s)
        {
            Node n, m;
            // checks if root is null 
            if (root == null)
            {
                Console.Write("\n No List\n");
            }
            // adds the added value to the list if value matches
            else
            {
                // A match at the head is handled separately because the loop below only compares
                // n.Next, never root itself.
                if (root.value == e)
                {
                    Add_AtFirts(s);
                    return;
                }
                // Inserting before a match never changes tail, because the matched node stays
                // after the new one.
                for (n = root; n != null && n.Next != null; n = n.Next)
                {
                    if (n.Next.value == e)
                    {
                        m = new Node();
                        m.value = s;
                        m.Next = n.Next;
                        n.Next = m;
                        return;
                    }

                }
                // The same message is printed when e is not found as when the list is empty.
                Console.Write("\n No List\n");
            }
        }
        // adds value after matching value
        public void Add_After(int e, int s)
        {
            Node n, m;
            // checks if root is null
            if (root == null)
            {
                Console.Write("\n No List\n");
            }
            // adds the value to the list after matching node value
            else
            {
                // Only the first node holding e gets the new node after it.
                for (n = root; n != null; n = n.Next)
                {
                    if (n.value == e)
                    {
                        m = new Node();
                        m.value = s;
                        m.Next = n.Next;
                        n.Next = m;

                        // Inserting after the last node makes the new node the tail.
                        if (m.Next == null)
                        {
                            tail = m;
                        }
                        return;

                    }
                }
                Console.Write("\n No List\n");
            }
        }
        /******Implementations done for Removing the node******/
        // used to remove node from start
        public void Delete_AtFirst()
        {
            // checks if root is null

            if (root == null)
            {
                Console.Write("\n No List\n");
            }
            // delets the value at first
            else
            {
                root = root.Next;
            }
        }
        // used to remove node from last
        public void Delete_AtLast()
        {
            Node n;
            // checks if root is null
            if (root == null)
            {
                Console.Write("\n No List\n");
            }
            // a single node is removed by emptying the list
            else if (root.Next == null)
            {
                root = null;
                tail = null;
            }
            // removes the last node
            else
            {
                // This branch needs at least two nodes, so n.Next is never null here. The walk
                // stops at the second-to-last node, which becomes the tail.
                for (n = root; n != null; n = n.Next)
                {
                    if (n.Next.Next == null)
                    {
                        tail = n;
                        n.Next = null;
                        break;
                    }

                }
            }
        }
        // removes the node that matches
        public void Delete(int e)
        {
            Node n;
            // Only the first match is removed. When nothing matches, the list is left unchanged
            // and nothing is printed.
            if (root != null && root.value == e)
            {
                Delete_AtFirst();
                return;
            }
            for (n = root; n != null && n.Next != null; n = n.Next)
            {
                if (n.Next.value == e)
                {
                    n.Next = n.Next.Next;
                    // Removing the last node moves tail back to its predecessor.
                    if (n.Next == null)
                    {
                        tail = n;
                    }
                    break;
                }

            }
        }
        // method which checks if value is found
        public void Search(int e)
        {
            Node n;
            // checks if root is null
            if (root == null)
            {
                Console.Write("\n No List\n");
            }
            // else it checks for the node value and prints a message when found
            else
            {
                for (n = root; n != null; n = n.Next)
                {
                    // The search stops at the first match and prints nothing when the value is
                    // absent.
                    if (n.value == e)
                    {
                        Console.Write("\n Found Ya\n");
                        break;
                    }
                }
            }
        }
        // This method sorts the list based on ascending order
        public void Sort()
        {
            Node n;
            int length = 0, q = 0;
            //length = how large is the list

            length = Counter();
            // This is a bubble sort that swaps values, not nodes, so root, tail and the links stay
            // as they are. With length 0 the inner loop never runs, so the null root is not
            // dereferenced. For example, one pass over 4 3 2 1 gives 3 2 1 4.
            for (int i = 0; i < length; i++)
            {
                // sorting list
                for (n = root; n.Next != null; n = n.Next)
                {
                    if (n.Next.value < n.value)
                    {
                        q = n.Next.value;
                        n.Next.value = n.value;
                        n.value = q;

                    }
                }

            }
        }
        // this counts the length
        public int Counter()
        {
            Node n = root;
            int count = 0;
            for (; n != null; n = n.Next)
            {
                count++;
            }
            return count;
        }
        // Shows list
        public void Show()
        {
            Node n;
            if (root == null)
            {
                Console.Write("\n No List\n");
            }
            // shows list by displaying node value after writing a space
            else
            {
                // The WriteLine in the initializer starts the values on a new line.
                for (n = root, Console.WriteLine(); n != null; n = n.Next)
                {
                    Console.Write(" {0}", n.value);
                }
            }
        }

    }
}
