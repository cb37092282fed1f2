/*
 * Tests timedObject against the stub engine: each test gets a new instance already sent Start, and
 * console output goes to a writer so the printed Instantiate and LoadLevel calls can be checked.
 * Frame sets one frame's touches and sends Update; Advance moves stub time so the coins coroutine
 * resumes.
 */
using System;
using UnityEngine;
using Xunit;

public class timedObjectTests {
	timedObject game = new() { obj = new GameObject(), myCamera = new Camera(), coinsL = new UILabel() };
	System.IO.StringWriter output = new();

	public timedObjectTests() {
		Console.SetOut(output);
		game.SendMessage("Start");
	}

	void Frame(params Touch[] touches) {
		Input.touches = touches;
		game.SendMessage("Update");
	}

	[Fact]
	public void EachBeganTouchSpendsACoinAndDropsObj() {
		Assert.Equal("30", game.coinsL.text);
		Frame(new(TouchPhase.Began, new()), new(TouchPhase.Moved, new()), new(TouchPhase.Began, new(250, 6, 0)));
		Assert.Equal("28", game.coinsL.text);
		Assert.EndsWith($"touch began 6\nInstantiate {new Camera().ScreenToWorldPoint(new(250, 700.452f, 10.5f))}\n", $"{output}");
	}

	[Fact]
	public void OutOfCoinsLoadsLevelTwo() {
		for (int tap = 0; tap < 30; tap++)
			Frame(new Touch(TouchPhase.Began, new()));
		Assert.DoesNotContain("LoadLevel", $"{output}");
		Frame();
		Assert.EndsWith("LoadLevel 2\n", $"{output}");
	}

	[Fact]
	public void CoinsFallEveryTwoAndAHalfSeconds() {
		game.StartCoroutine("coins");
		game.Advance(2);
		Assert.Equal($"Instantiate {new Vector3(-1, 0, -4)}\n", $"{output}");
		output.GetStringBuilder().Clear();
		game.Advance(0.5f);
		// Split on '=' and ',', text like Instantiate Vector3 { x = -1, y = 0, z = -4 } gives the
		// y value at index 3.
		var y = float.Parse($"{output}".Split('=', ',')[3]);
		Assert.InRange(y, 3.572684f, 5.514511f);
		Assert.Equal($"Instantiate {new Vector3(-0.5762384f, y, -3.5f)}\n", $"{output}");
	}
}
