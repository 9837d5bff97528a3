/*
 * Wraps an integer array in a state that also carries a step count, insertion-sorts that array in
 * place, and reads the array back out. Main builds a five-element array, prints it, passes it
 * through rho, SortTransitions and pi, then prints the result.
 */
using System;
using System.Numerics;
namespace _module {
  public partial class __default {
    public static StateSpace rho(BigInteger[] arr) {
      // The step count of a new state always starts at zero.
      return new StateSpace(new StateSpace_StateSpace(arr, new BigInteger(0)));
    }
    public static BigInteger[] pi(StateSpace state)
    {
      return (state).dtor_arr;
    }
    public static void swap(BigInteger[] a, BigInteger i, BigInteger j)
    {
      BigInteger temp;
      // Indices are cast to int, so both must fall within the array's bounds.
      temp = (a)[(int)i];
      (a)[(int)i] = (a)[(int)j];
      (a)[(int)j] = temp;
    }
    public static void SortTransitions(StateSpace initialState, out StateSpace finalState) {
      finalState = default(StateSpace);
      BigInteger i;
      i = new BigInteger(0);
      BigInteger steps;
      steps = (initialState).dtor_st;
      // After each pass, the elements from position 0 through i are in ascending order.
      while ((i) < (new BigInteger((((initialState).dtor_arr).Length)))) {
        BigInteger key;
        key = (((initialState).dtor_arr)[(int)i]);
        BigInteger j;
        j = (i) - (new BigInteger(1));
        // Moves key left by adjacent swaps while its left neighbour is larger. The strict
        // comparison leaves equal values in their existing order. For example, with [9,4], key 4
        // at i=1 swaps with 9 to give [4,9].
        while (((j) >= (new BigInteger(0))) && ((key) < ((((initialState).dtor_arr)[(int)j]))))
        {
          __default.swap((initialState).dtor_arr, j, (j) + (new BigInteger(1)));
          j = (j) - (new BigInteger(1));
        }
        i = (i) + (new BigInteger(1));
        // Counts one step per element, not per swap, so five elements starting from count 0 end
        // with 5.
        steps = (steps) + (new BigInteger(1));
      }
      finalState = new StateSpace(new StateSpace_StateSpace((initialState).dtor_arr, steps));
    }
    public static void Main()
    {
      // Input 9 4 6 3 8 sorts to 3 4 6 8 9.
      BigInteger[] arr = Dafny.Helpers.InitNewArray1<BigInteger>(new BigInteger(5));
      (arr)[(int)new BigInteger(0)] = new BigInteger(9);
      (arr)[(int)new BigInteger(1)] = new BigInteger(4);
      (arr)[(int)new BigInteger(2)] = new BigInteger(6);
      (arr)[(int)new BigInteger(3)] = new BigInteger(3);
      (arr)[(int)new BigInteger(4)] = new BigInteger(8);
      // The label is printed with no space before the first element, and each element is followed
      // by a space.
      System.Console.Write(Dafny.Sequence<char>.FromString("Initial Array"));
      BigInteger k;
      k = new BigInteger(0);
      while ((k) < (new BigInteger(((arr).Length))))
      {
        System.Console.Write(arr[(int)k]);
        System.Console.Write(Dafny.Sequence<char>.FromString(" "));
        k = (k) + (new BigInteger(1));
      }
      System.Console.Write(Dafny.Sequence<char>.FromString("\n"));
      StateSpace initialState;
      initialState = __default.rho(arr);
      StateSpace finalState;
      __default.SortTransitions(initialState, out finalState);
      BigInteger[] res;
      res = __default.pi(finalState);
      System.Console.Write(Dafny.Sequence<char>.FromString("Final Array"));
      k = new BigInteger(0);
      while ((k) < (new BigInteger(((res).Length))))
      {
        System.Console.Write(res[(int)k]);
        System.Console.Write(Dafny.Sequence<char>.FromString(" "));
        k = (k) + (new BigInteger(1));
      }
      System.Console.Write(Dafny.Sequence<char>.FromString("\n"));
    }
  } // end of class __default
} // end of namespace _module
