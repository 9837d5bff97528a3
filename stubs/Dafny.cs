// Stand-in for the two members of the Dafny runtime that src/__default.cs calls;
// NuGet serves no Dafny runtime library.
using System;
using System.Numerics;
namespace Dafny {
  public static class Helpers {
    public static T[] InitNewArray1<T>(BigInteger size0) {
      return new T[(int)size0];
    }
  }
  public class Sequence<T> {
    private readonly T[] elements;
    private Sequence(T[] elements) {
      this.elements = elements;
    }
    public static Sequence<char> FromString(string s) {
      return new Sequence<char>(s.ToCharArray());
    }
    public override string ToString() {
      return string.Concat(elements);
    }
  }
} // end of namespace Dafny
