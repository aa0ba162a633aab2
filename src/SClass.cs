/*
 * Plain data containers nested in a MonoBehaviour, each holding numbered fields and preallocated
 * fixed-size arrays. s1 is filled by Player.Saves and read back by Player.Loads. sa1 and the
 * top-level company type carry the Serializable attribute, and sa1 holds five arrays of company.
 */
using UnityEngine;

public class SClass : MonoBehaviour {


    /// <summary>
    /// Mapping used by Player.Saves and Loads: a1 tutorial, a2 money, a3 dealmax, a4 dealcurrent,
    /// a5 adddeal, a6 gold, a7 age, a8 maxage, a9 job, a10 share counts, a11 average buy prices,
    /// a12 owned plots, a13 review. Saves replaces these preallocated arrays with Player's own
    /// arrays.
    /// </summary>
    public class s1 //p.Player
    {
        public bool a1;
        public long a2;
        public long a3;
        public long a4;
        public long a5;
        public int a6;
        public int a7;
        public int a8;
        public int a9;
        public long[,] a10 = new long[5, 5];
        public long[,] a11 = new long[5, 5];
        public bool[,] a12 = new bool[30, 30];
        public bool a13;

    }

    public class s2
    {
        public bool a1;
        public float a2;
        public int a3;
        public int a4;
        public int a5;
        public int a6;
    }

    public class s3
    {
        public     int a1;
        public     int a2;
        public     int a3;
        public     int a4;

    }

    public class s4
    {
        public int a1;
        public int a2;
        public int a3;
        public float a4;
        public float a5;
        public string[] a6 = new string[5];
        public long[] a7 = new long[5];

    }

    public class s5
    {
        public int a1;
        public int a2;
        public float a3;

    }

    public class s6
    {
        public long a1;
        public long a2;
        public long a3;
        public int a4;
        public long[] a5 = new long[7];
        public int[] a6 = new int[7];
    }

    public class ss1
    {
        public int[,] a1 = new int[30, 30];
        public float[,] a2 = new float[30, 30];
    }

    /// <summary>
    /// Uses the same a1–a12 array dimensions as ex1; the two differ only in a13, which holds long
    /// here and int in ex1.
    /// </summary>
    public class ss2
    {
        public int[,] a1 = new int[4, 10];
        public int[,] a2 = new int[7, 10];
        public int[,] a3 = new int[10, 10];
        public int[,] a4 = new int[6, 10];
        public int[,] a5 = new int[4, 10];
        public int[,] a6 = new int[7, 10];
        public int[,] a7 = new int[10, 6];
        public int[,] a8 = new int[10, 7];
        public int[,] a9 = new int[6, 14];
        public int[,] a10 = new int[4, 8];
        public int[,] a11 = new int[7, 8];
        public int[,] a12 = new int[17, 4];
        public long[,] a13 = new long[30, 30];
    }


    public class ex1
    {
        public int[,] a1 = new int[4, 10];
        public int[,] a2 = new int[7, 10];
        public int[,] a3 = new int[10, 10];
        public int[,] a4 = new int[6, 10];
        public int[,] a5 = new int[4, 10];
        public int[,] a6 = new int[7, 10];
        public int[,] a7 = new int[10, 6];
        public int[,] a8 = new int[10, 7];
        public int[,] a9 = new int[6, 14];
        public int[,] a10 = new int[4, 8];
        public int[,] a11 = new int[7, 8];
        public int[,] a12 = new int[17, 4];
        public int[,] a13 = new int[30, 30];
    }

    public class ex2
    {
        public string[] a3 = new string[20];
        public bool a1;
        public bool a2;
        public int a4;
    }

    public class ex3
    {
        public string a3;
        public float[,] a1 = new float[5, 5];
        public int[] a2 = new int[5];
        public int a4;
        public int a5;

    }

    public class ex4
    {
        public long a7;
        public long[] a1 = new long[10];
        public long[] a2 = new long[10];
        public long[] a3 = new long[2];
        public int[] a4 = new int[10];
        public bool[] a5 = new bool[10];
        public bool a8;
        public int a9;
        public string[] a6 = new string[10];
    }

    /// <summary>
    /// The only nested class here marked Serializable.
    /// </summary>
    [System.Serializable]
    public class sa1
    {
        public float a1;
        public int a2;
        public int a3;
        public int a4;
        public int a5;
        public int a6;
        public int a7;
        public int a8;
        public int a9;
        public int a10;
        public long a11;
        public long a12;
        public long a13;
        public long a14;
        public long a15;
        public int[,,] a16 = new int[5, 5, 100];
        public int[,,] a17 = new int[5, 5, 100];
        public int[,,] a18 = new int[5, 5, 100];
        public float[,] a19 = new float[5, 5];
        public float[] a20 = new float[5];
        public int[,] a21 = new int[5, 5];
        public int[,] a22 = new int[5, 5];
        public int[,] a23 = new int[5, 5];
        public int[,] a24 = new int[5, 5];
        public bool[,] a25 = new bool[5, 5];

        /// <summary>
        /// Each company array starts with five null slots, because creating an array of a class
        /// type does not create its elements.
        /// </summary>
        public company[] com1 = new company[5];
        public company[] com2 = new company[5];
        public company[] com3 = new company[5];
        public company[] com4 = new company[5];
        public company[] com5 = new company[5];
    }

}

/// <summary>
/// Every array field is preallocated at a fixed length, and a1 is initialized so that it is never
/// null on a new instance.
/// </summary>
[System.Serializable]
public class company
{
    public string a1 = string.Empty;
    public int[] a2 = new int[5];
    public float[] a3 = new float[5];
    public long[] a4 = new long[16];
    public long[] a5 = new long[7];
}
