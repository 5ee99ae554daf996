/*
 * Tests the Sort class by running the program's entry point with console output captured, and by
 * calling QuickSort and Partition directly.
 */
using System;
using System.IO;
using Quick_Sort;
using Xunit;

public class SortTests
{
    [Fact]
    public void MainPrintsTheSortedArray()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(""));
        typeof(Sort).Assembly.EntryPoint!.Invoke(null, new object[] { new string[0] });
        Assert.Equal(Environment.NewLine + " 10 30 40 50 70 80 90", output.ToString());
    }

    [Fact]
    public void QuickSortSortsOnlyTheGivenRange()
    {
        int[] A = { 9, 5, -3, 5, 0, 2, -7 };
        new Sort().QuickSort(A, 1, 5);
        // Only indices 1 to 5 are sorted, so 9 and -7 at the ends stay put.
        Assert.Equal(new[] { 9, -3, 0, 2, 5, 5, -7 }, A);
        // With low 5 above high 2, the array is left unchanged.
        new Sort().QuickSort(A, 5, 2);
        Assert.Equal(new[] { 9, -3, 0, 2, 5, 5, -7 }, A);
    }

    [Fact]
    public void PartitionPlacesThePivot()
    {
        int[] A = { 10, 80, 30, 90, 40, 50, 70 };
        Assert.Equal(4, new Sort().Partition(A, 0, 6));
        // The last element, 70, ends at index 4, after the four smaller values 10, 30, 40 and 50.
        Assert.Equal(new[] { 10, 30, 40, 50, 70, 90, 80 }, A);
    }
}
