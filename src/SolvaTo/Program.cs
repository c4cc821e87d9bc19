using Raylib_cs;
using System.Numerics;

namespace SolvaTo;

internal class Program
{
	public int windowHeight;
	public int windowWidth;
	public string windowTitle;
}
