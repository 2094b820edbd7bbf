/*
 * Prints powers of two while a counter runs from 0 to 42, then checks exp against fixed results
 * and throws on any mismatch. exp starts an accumulator at 1 and passes it by reference to exp__f,
 * which multiplies it by the base once per exponent step.
 */
using System;

public partial class exponent
{
  public static long n;
  public static long i;
  public static void Main(string[] args)
  {
    exponent.n = 42L;
    exponent.i = 0L;
    while(true)
    {
      if (exponent.i > exponent.n)
      {
        break;
      }
      // The remainder keeps the exponent in 0..30, so i = 31 prints 1 and i = 42 prints 2^11 =
      // 2048.
      System.Console.WriteLine(exponent.exp(2L, exponent.i % 31L));
      exponent.i = checked(exponent.i + 1L);
    }
    if (!(exponent.exp(2L, 3L) == 8L))
    {
      throw new System.Exception("failed assertion on line 27");
    }
    if (!(exponent.exp(3L, 3L) == 27L))
    {
      throw new System.Exception("failed assertion on line 28");
    }
    if (!(exponent.exp(3L, 4L) == 81L))
    {
      throw new System.Exception("failed assertion on line 29");
    }
    if (!(exponent.exp(4L, 4L) == 256L))
    {
      throw new System.Exception("failed assertion on line 30");
    }
    if (!(exponent.exp(5L, 1L) == 5L))
    {
      throw new System.Exception("failed assertion on line 31");
    }
    if (!(exponent.exp(1L, 99L) == 1L))
    {
      throw new System.Exception("failed assertion on line 32");
    }
  }
  public static long exp(long a, long b)
  {
    long c = 1L;
    return exponent.exp__f(b, ref c, a);
  }
  public static long exp__exp__f__geta(ref long a)
  {
    return a;
  }
  /// <summary>
  /// A zero or negative b leaves c unchanged, so the result is 1. exp(3, 4) takes c through 3, 9,
  /// 27, 81. Checked multiplication throws OverflowException once the product leaves long range, as
  /// exp(2, 63) would.
  /// </summary>
  public static long exp__f(long b, ref long c, long a)
  {
    while(true)
    {
      if (b <= 0L)
      {
        break;
      }
      c = checked(c * exponent.exp__exp__f__geta(ref a));
      b = checked(b - 1L);
    }
    return c;
  }
}
