/*
 * Builds an AlignOnStart from four required numbers (target x, y, offset x, y) and an optional
 * "percent" flag, then prints its position as the target moves.
 */
using System;
using UnityEngine;

public static class Run
{
	public static void Main(string[] args)
	{
		var align = new AlignOnStart
		{
			centerTarget = new Transform { position = new Vector3(float.Parse(args[0]), float.Parse(args[1]), 0) },
			offset = { x = float.Parse(args[2]), y = float.Parse(args[3]) },
			useScreenProcentag = args.Length > 4 && args[4] == "percent"
		};
		align.SendMessage("OnEnable");
		align.SendMessage("Start");
		for (int i = 0; i < 3; i++)
		{
			// The position is printed before the step, so each line lags one target move.
			var p = align.transform.localPosition;
			Console.WriteLine($"{p.x} {p.y}");
			align.centerTarget.position.x += 1;
			align.coroutine.MoveNext();
		}
	}
}
