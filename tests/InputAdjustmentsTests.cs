/*
 * Checks stick shaping: circle to square at the diagonal, sign-keeping curves, and dead zones that
 * zero small input and rescale the rest.
 */
using UnityEngine;
using Xunit;

public class InputAdjustmentsTests
{
	[Fact]
	public void StickMapsToSquareAndCurvesKeepTheSign ()
	{
		Vector2 diagonal = InputAdjustments.ProjectCircularToSquare (new Vector2 (0.7071f, 0.7071f));
		Vector2 inside = InputAdjustments.ProjectCircularToSquare (new Vector2 (0.5f, 0));
		Assert.Equal (1f, diagonal.x, 3);
		Assert.Equal (1f, diagonal.y, 3);
		// Off the diagonal, an inside value is expected back unchanged.
		Assert.Equal ((0.5f, 0f), (inside.x, inside.y));
		Assert.Equal (-0.25f, InputAdjustments.Curve (-0.5f, 2), 5);
	}

	[Fact]
	public void DeadZonesGiveZeroInsideAndRescaleOutside ()
	{
		// 0.6 with a 0.2 dead zone is expected to give 0.5, and a negative value inside the zone
		// gives 0.
		Assert.Equal (0.5f, InputAdjustments.Deadzone (0.6f, 0.2f), 5);
		Assert.Equal (0f, InputAdjustments.Deadzone (-0.1f, 0.2f));
		Vector2 inside = InputAdjustments.RadialDeadzone (new Vector2 (0.1f, 0), 0.2f);
		Vector2 outside = InputAdjustments.RadialDeadzone (new Vector2 (0.6f, 0), 0.2f);
		Assert.Equal ((0f, 0f), (inside.x, inside.y));
		Assert.Equal (0.5f, outside.x, 5);
	}
}
