using System;

namespace Quick_Sort
{   
    public class Sort   
    { 
        /// <summary>
        /// Sorts A[p..r] in place, both bounds inclusive; a range of zero or one element stops the
        /// recursion.
        /// </summary>
        public void QuickSort(int[] A, int p, int r)   
        {      
            if (p < r)       
            {          
                int pivotIndex = Partition(A, p, r);          
                // The pivot at pivotIndex is already in its final place, so both halves leave it out.
                QuickSort(A, p, pivotIndex - 1);          
                QuickSort(A, pivotIndex + 1, r);        
            }    
        }    
        public int Partition(int[] A, int p, int r)    
        {      
            int pivot = A[r];       
            int c;       
            int i = p - 1;         
            // Including j == r is harmless: A[r] < pivot is false, so the pivot never moves inside the
            // loop.
            for (int j = p; j <= r; j++)       
            {        
                // Values equal to the pivot stay on its right.
                if (A[j] < pivot)           
                {            
                    i++;             
                    c = A[i];             
                    A[i] = A[j];            
                    A[j] = c;          
                }          
            }         
            // For {10,80,30,90,40,50,70}, pivot 70 lands at index 4: {10,30,40,50,70,90,80}.
            c = A[i + 1];            
            A[i + 1] = A[r];         
            A[r] = c;       
            return i + 1;     
        } 
        
    }  
    class Program  
    {    
        static void Main(string[] args)    
        {     
            int[] A = { 10, 80, 30, 90, 40, 50, 70 };     
            int p = 0;      
            int r = A.Length - 1;         
            Sort qs = new Sort();         
            qs.QuickSort(A, p, r);       
            Console.WriteLine();     
            for (int i = 0; i < A.Length; i++)  Console.Write(" {0}", A[i]);      
            Console.ReadLine();  
        } 
    }
}
