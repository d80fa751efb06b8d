using System;

namespace Singly_linked_list
{
    /// <summary>
    /// Each step prints the list so the effect of every operation can be compared with the one
    /// before.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // Adding 1, 2, 3, 4 at the front gives 4 3 2 1, and Sort turns this into 1 2 3 4.
            Link_List obj = new Link_List();// instatiate a object
            // adding values
            obj.Add_AtFirts(1);
            obj.Add_AtFirts(2);
            obj.Add_AtFirts(3);
            obj.Add_AtFirts(4);
            //calling sort
            obj.Sort();
            // calling Show
            obj.Show();


            Console.WriteLine();
            // adding values at last
            obj.Add_AtLast(100);
            obj.Add_AtLast(101);
            // calling Show
            obj.Show();


            Console.WriteLine();
            // adding values before
            obj.Add_Before(100, 200);
            // calling Show
            obj.Show();


            Console.WriteLine();
            // calling search
            obj.Search(200);


            Console.WriteLine();
            // Adding value after
            obj.Add_After(200, 300);
            // calling Show
            obj.Show();


            Console.WriteLine();
            // calling search
            obj.Search(200);


            Console.WriteLine();
            // deleting last value
            obj.Delete_AtLast();
            // calling Show
            obj.Show();


            Console.WriteLine();
            // Deleting value
            obj.Delete(3);
            // calling Show
            obj.Show();

            Console.ReadLine();
        }
    }
}
