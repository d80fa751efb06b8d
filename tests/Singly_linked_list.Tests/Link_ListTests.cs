/*
 * Checks Link_List by capturing what its methods print to the console and comparing that text with
 * expected strings. A helper builds each list by appending values in order. Several tests append
 * after an insert or delete to check that the tail follows the change. The demo test runs the
 * assembly's entry point with empty console input.
 */
using System;
using System.IO;
using Singly_linked_list;
using Xunit;

public class Link_ListTests
{
    // runs the action and returns what it wrote to the console
    static string Output(Action action)
    {
        var writer = new StringWriter();
        // keep the previous writer so finally can restore it even if the action throws, otherwise
        // later tests would print into this StringWriter
        var before = Console.Out;
        Console.SetOut(writer);
        try { action(); }
        finally { Console.SetOut(before); }
        // turning CRLF into LF lets the expected strings match on every platform
        return writer.ToString().Replace("\r\n", "\n");
    }

    static Link_List List(params int[] values)
    {
        var list = new Link_List();
        foreach (var v in values) list.Add_AtLast(v);
        return list;
    }

    [Fact]
    public void Program_runs_its_demo()
    {
        var main = typeof(Link_List).Assembly.EntryPoint;
        var before = Console.In;
        // an empty reader makes any console read get end of input at once, so the demo never waits
        // for typing
        Console.SetIn(new StringReader(""));
        try
        {
            // Main is invoked with an empty argument array
            var output = Output(() => main.Invoke(null, new object[] { new string[0] }));
            Assert.Equal("\n 1 2 3 4\n\n 1 2 3 4 100 101\n\n 1 2 3 4 200 100 101\n\n Found Ya\n\n"
                + "\n 1 2 3 4 200 300 100 101\n\n Found Ya\n\n\n 1 2 3 4 200 300 100\n\n 1 2 4 200 300 100", output);
        }
        finally { Console.SetIn(before); }
    }

    [Fact]
    public void Adds_at_first_and_at_last()
    {
        var list = new Link_List();
        list.Add_AtFirts(2);
        list.Add_AtLast(3); // needs the tail set by Add_AtFirts
        list.Add_AtFirts(1);
        Assert.Equal("\n 1 2 3", Output(list.Show));
    }

    [Fact]
    public void Inserts_before_and_after_a_value()
    {
        var list = List(1, 2, 3);
        // a successful insert prints nothing, only a missing value or an empty list prints No List
        Assert.Equal("", Output(() => list.Add_Before(3, 5)));
        Assert.Equal("", Output(() => list.Add_After(1, 7)));
        list.Add_Before(1, 0);
        list.Add_After(3, 4);
        list.Add_AtLast(9); // the tail moved to the inserted node
        // trace: 1 2 3, then 5 before 3 gives 1 2 5 3, 7 after 1 gives 1 7 2 5 3, 0 before 1 and 4
        // after 3 give 0 1 7 2 5 3 4, then 9 goes at the end
        Assert.Equal("\n 0 1 7 2 5 3 4 9", Output(list.Show));
        Assert.Equal(8, list.Counter());
        Assert.Equal("\n No List\n", Output(() => list.Add_Before(6, 1)));
        Assert.Equal("\n No List\n", Output(() => list.Add_After(6, 1)));
        Assert.Equal("\n 0 1 7 2 5 3 4 9", Output(list.Show));
        Assert.Equal("\n No List\n", Output(() => new Link_List().Add_Before(1, 2)));
        Assert.Equal("\n No List\n", Output(() => new Link_List().Add_After(1, 2)));
    }

    [Fact]
    public void Removes_first_last_and_a_value()
    {
        var list = List(1, 2, 3, 4, 5);
        list.Delete_AtFirst();
        list.Delete_AtLast();
        list.Add_AtLast(9); // the tail moved back
        Assert.Equal("\n 2 3 4 9", Output(list.Show));
        list.Delete(3);
        list.Delete(9);
        list.Add_AtLast(8); // the tail moved back
        list.Delete(7);
        list.Delete(2);
        // trace: deleting the first and last of 1..5 leaves 2 3 4, adding 9 then deleting 3 and 9
        // leaves 2 4, adding 8 gives 2 4 8, deleting the absent 7 changes nothing, and deleting 2
        // leaves 4 8
        Assert.Equal("\n 4 8", Output(list.Show));

        var one = List(1);
        one.Delete(1);
        Assert.Equal("\n No List\n", Output(one.Show));
        one.Add_AtLast(2); // starts the list again
        Assert.Equal("\n 2", Output(one.Show));
        one.Delete_AtLast();
        Assert.Equal("\n No List\n", Output(one.Show));
        // once the list is empty again, both deletes print No List
        Assert.Equal("\n No List\n", Output(one.Delete_AtFirst));
        Assert.Equal("\n No List\n", Output(one.Delete_AtLast));
    }

    [Fact]
    public void Searches_for_a_value()
    {
        var list = List(1, 2, 3);
        Assert.Equal("\n Found Ya\n", Output(() => list.Search(2)));
        // a value that is not found prints nothing, unlike an empty list
        Assert.Equal("", Output(() => list.Search(4)));
        Assert.Equal("\n No List\n", Output(() => new Link_List().Search(2)));
    }

    [Fact]
    public void Sorts_ascending_and_counts()
    {
        var list = List(3, 1, 4, 2);
        list.Sort();
        Assert.Equal("\n 1 2 3 4", Output(list.Show));
        Assert.Equal(4, list.Counter());
        Assert.Equal(0, new Link_List().Counter());
    }

    [Fact]
    public void Shows_No_List_when_empty()
    {
        Assert.Equal("\n No List\n", Output(new Link_List().Show));
    }
}
