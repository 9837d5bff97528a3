/*
 * Runs the program's entry point and sorting helpers under xUnit, checking printed text, in-place
 * sorting, the counter and swap's index range.
 */
using System;
using System.IO;
using System.Numerics;
using _module;
using Xunit;
public class ProgramTests {
  [Fact]
  public void MainPrintsTheArrayBeforeAndAfterSorting() {
    var output = new StringWriter();
    var console = Console.Out;
    // Output is restored in finally so a throwing Main cannot leave later tests writing into this
    // buffer.
    Console.SetOut(output);
    try {
      __default.Main();
    } finally {
      Console.SetOut(console);
    }
    // Each number is followed by a space, and lines end with a bare newline.
    Assert.Equal("Initial Array9 4 6 3 8 \nFinal Array3 4 6 8 9 \n", output.ToString());
  }

  [Fact]
  public void SortTransitionsSortsInPlaceAndCountsOneStepPerPass() {
    BigInteger[] arr = { 5, -2, 7, 5, 0 };
    StateSpace initialState = __default.rho(arr);
    Assert.Equal(new BigInteger(0), initialState.dtor_st);
    StateSpace finalState;
    __default.SortTransitions(initialState, out finalState);
    // Same confirms pi returns the very array passed to rho, so sorting happened in place.
    Assert.Same(arr, __default.pi(finalState));
    Assert.Equal(new BigInteger[] { -2, 0, 5, 5, 7 }, arr);
    Assert.Equal(new BigInteger(5), finalState.dtor_st);

    __default.SortTransitions(new StateSpace(new StateSpace_StateSpace(new BigInteger[] { 2, 1 }, 3)), out finalState);
    Assert.Equal(new BigInteger[] { 1, 2 }, __default.pi(finalState));
    // Starting at 0 with five elements and starting at 3 with two both end at 5.
    Assert.Equal(new BigInteger(5), finalState.dtor_st);

    __default.SortTransitions(new StateSpace(new StateSpace_StateSpace(new BigInteger[0], 4)), out finalState);
    Assert.Empty(__default.pi(finalState));
    // With no elements the counter is left at its starting value.
    Assert.Equal(new BigInteger(4), finalState.dtor_st);
  }

  [Fact]
  public void SwapExchangesTwoEntriesAndRejectsIndicesOutsideTheIntRange() {
    BigInteger[] arr = { 1, 2, 3 };
    __default.swap(arr, 0, 2);
    Assert.Equal(new BigInteger[] { 3, 2, 1 }, arr);
    // This index cannot become an int, so an OverflowException is expected.
    Assert.Throws<OverflowException>(() => __default.swap(arr, new BigInteger(int.MaxValue) + 1, 0));
  }
}
