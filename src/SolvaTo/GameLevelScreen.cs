using Raylib_cs;

namespace SolvaTo;

internal class GameLevelScreen : IGameState
{
    public TileMap tiles;
    public void CreateGhost(int row, int col) { }
    public void CreatePlayer(int row, int col) { }
    public override void Update()
    {
    }
    public override void Draw()
    {
    }
    public void EatPacDot(int row, int col) { }
}
