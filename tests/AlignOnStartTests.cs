/*
 * Checks through Unity message names that AlignOnStart places itself at target plus offset,
 * follows the target on each coroutine step, drops the coroutine when disabled, and aligns during
 * gizmo drawing only when debugging.
 */
using UnityEngine;
using Xunit;

public class AlignOnStartTests
{
	/// <summary>
	/// xUnit creates a fresh instance for each test, so every Fact starts from this setup.
	/// </summary>
	readonly AlignOnStart align = new AlignOnStart
	{
		centerTarget = new Transform { position = new Vector3(2, 3, 0) },
		offset = { x = 1, y = 1 },
		transform = { position = { z = 5 } }
	};

	[Fact]
	public void EnableAlignsAndFollows()
	{
		align.SendMessage("OnEnable");
		// Target (2, 3) plus offset (1, 1) gives (3, 4); z keeps its own 5.
		Assert.Equal(new Vector3(3, 4, 5), align.transform.localPosition);
		align.centerTarget.position.x = 4;
		align.coroutine.MoveNext();
		Assert.Equal(5f, align.transform.localPosition.x);
		align.SendMessage("OnDisable");
		Assert.Null(align.coroutine);
	}

	[Fact]
	public void ScreenPercent()
	{
		align.useScreenProcentag = true;
		align.SendMessage("Start");
		Assert.Equal(2.4, align.transform.localPosition.x, 4);
		Assert.Equal(1f, align.transform.localPosition.y);
	}

	[Fact]
	public void GizmosAlignOnlyWhenDebugging()
	{
		align.SendMessage("OnDrawGizmosSelected");
		Assert.Equal(0f, align.transform.localPosition.x);
		align.isDebug = true;
		align.SendMessage("OnDrawGizmosSelected");
		Assert.Equal(3f, align.transform.localPosition.x);
	}
}
