/*
 * Pairs an array with a BigInteger counter in an immutable record, which StateSpace wraps and
 * exposes through read-only dtor_ properties; the array reference is shared, not copied.
 */
using System;
using System.Numerics;
namespace _module {
  public class StateSpace_StateSpace {
    public readonly BigInteger[] arr;
    public readonly BigInteger st;
    public StateSpace_StateSpace(BigInteger[] arr, BigInteger st) {
      this.arr = arr;
      this.st = st;
    }
  }
  public class StateSpace {
    public readonly StateSpace_StateSpace _d;
    public StateSpace(StateSpace_StateSpace d) {
      this._d = d;
    }
    public BigInteger[] dtor_arr {
      get {
        return this._d.arr;
      }
    }
    public BigInteger dtor_st {
      get {
        return this._d.st;
      }
    }
  }
} // end of namespace _module
