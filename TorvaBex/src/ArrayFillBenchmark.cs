/*
 * Times the allocation and the filling of a 1000 by 1000 double matrix, then prints a table of x
 * and Exp(x).
 */
using System;
using SolvoDex;
using Printf = SolvoDex.Printf;

namespace TorvaBex
{
	class ArrayFillBenchmark
	{
		[STAThread]
		static void Main(string[] args)
		{
			int i,j;
			int nA=1000;
			double t,s;

			StopWatch.Reset();
			double[,] A=new double[nA,nA];
			t=StopWatch.Get();
			Console.WriteLine("A[{0},{1}] is created in {2:#0.000} sec.",nA,nA,t);

			StopWatch.Reset();
			for (i=0; i<nA; i++)
			{
				for (j=0; j<nA; j++)
				{
					// Each cell gets i+j, so A[2,3] is 5; j is the inner loop, so each row is
					// filled in memory order.
					A[i,j]=i+j;
				}
			}
			t=StopWatch.Get();
			Console.WriteLine("A[{0},{1}] is initialized in {2:#0.000} sec.",nA,nA,t);

			Console.WriteLine();
			for (i=0; i<=100; i+=10)
			{
				// i steps from 0 to 100 by 10, so x runs from 0.0 to 10.0 in 11 rows.
				s=0.1*i;
				Console.WriteLine(Printf.i("%3d",i)+Printf.f(" x=%5.1f",s)+Printf.f(" Exp(x)=%12.6f",System.Math.Exp(s)));
			}
		}
	}
}
