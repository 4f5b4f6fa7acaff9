/*
 * Maps progress x in 0..1 to an eased value: Evaluate bisects for the curve parameter whose x
 * coordinate matches x, then reads y at that parameter through the shared Coordinate polynomial.
 */
namespace Sydalix.Core.Brand;

/// <summary>
/// A CSS cubic-Bezier curve.
/// </summary>
public readonly record struct CubicBezier(double X1, double Y1, double X2, double Y2)
{
  public static readonly CubicBezier Linear = new(0, 0, 1, 1);
  public static readonly CubicBezier Ease = new(0.25, 0.1, 0.25, 1);
  public static readonly CubicBezier EaseInOut = new(0.42, 0, 0.58, 1);

  /// <returns>The curve's value at x, by solving x for the curve's parameter.</returns>
  public double Evaluate(double x)
  {
    if (x <= 0) return 0;
    if (x >= 1) return 1;

    double low = 0;
    double high = 1;
    double parameter = x;

    // Thirty halvings narrow the bracket to under 1e-9; bisection needs x to rise with the
    // parameter, as it does when X1 and X2 lie in 0..1.
    for (int step = 0; step < 30; step++)
    {
      parameter = (low + high) / 2;
      if (Coordinate(parameter, X1, X2) < x)
      {
        low = parameter;
      }
      else
      {
        high = parameter;
      }
    }

    return Coordinate(parameter, Y1, Y2);
  }

  /// <summary>
  /// Bezier coordinate with endpoints fixed at 0 and 1; for Linear, t = 0.5 gives 0.375 + 0.125 =
  /// 0.5.
  /// </summary>
  private static double Coordinate(double t, double p1, double p2)
  {
    double complement = 1 - t;
    return 3 * complement * complement * t * p1
      + 3 * complement * t * t * p2
      + t * t * t;
  }
}
