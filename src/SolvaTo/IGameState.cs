/*
 * Base state whose empty virtual Update and Draw are overridden by screens.
 */
using Raylib_cs;

namespace SolvaTo;

internal class IGameState
{
    protected Program program;
    public virtual void Update() { }
    public virtual void Draw()
    {
	}
}
