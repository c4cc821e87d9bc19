/*
 * Opens the window and drives one game state through update-then-draw each frame until the window
 * is closed.
 */
using Raylib_cs;
using System.Numerics;

namespace SolvaTo;

internal class Program
{
	public int windowHeight;
	public int windowWidth;
	public string windowTitle;
	static void Main()
	{
		// 448 by 320 equals 7 by 5 tiles of 64 pixels, the level grid's size.
		Program program = new() { windowWidth = 448, windowHeight = 320, windowTitle = "SolvaTo" };
		Raylib.InitWindow(program.windowWidth, program.windowHeight, program.windowTitle);
		// One tile per update at 6 frames gives 384 pixels per second.
		Raylib.SetTargetFPS(6);
		IGameState state = new GameLevelScreen();
		while (!Raylib.WindowShouldClose())
		{
			state.Update();
			Raylib.BeginDrawing();
			state.Draw();
			Raylib.EndDrawing();
		}
		Raylib.CloseWindow();
	}
}
