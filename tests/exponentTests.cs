/*
 * Captures what exponent.Main writes to the console and compares it with 2 raised to i mod 31 for
 * i from 0 to 42, then checks exp with a negative base and on overflow.
 */
using System;
using System.IO;
using Xunit;

public class exponentTests
{
  [Fact]
  public void Main_prints_2_to_i_mod_31_and_passes_its_checks()
  {
    var output = new StringWriter();
    var stdout = Console.Out;
    Console.SetOut(output);
    try
    {
      exponent.Main(new string[0]);
    }
    finally
    {
      // Restored in finally so later tests print to the real console even if Main throws.
      Console.SetOut(stdout);
    }
    var expected = new StringWriter();
    long i = 0L;
    while(true)
    {
      if (i > 42L)
      {
        break;
      }
      // At i = 31 the shift wraps to 0, so the 32nd expected line is 1.
      expected.WriteLine(1L << (int)(i % 31L));
      i = checked(i + 1L);
    }
    Assert.Equal(expected.ToString(), output.ToString());
  }

  [Fact]
  public void exp_raises_a_to_b_and_throws_on_overflow()
  {
    Assert.Equal(-27L, exponent.exp(-3L, 3L));
    // 2^63 is one past long.MaxValue, so exp must throw rather than wrap.
    Assert.Throws<OverflowException>(() => exponent.exp(2L, 63L));
  }
}
