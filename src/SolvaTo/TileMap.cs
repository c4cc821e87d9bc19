using Raylib_cs;
using System.Numerics;

namespace SolvaTo;

internal class TileMap
{
    public void SetMapData(int[,] data) { }
    public int NumRows() { return 0; }
    public int NumCols() { return 0; }
    public int NumPacDots() { return 0; }
    public int GetTileID(int row, int col) { return 0; }
    public int GetTileID(Vector2 pos) { return 0; }
    public TileType GetTileValue(int row, int col) { return 0; }
    public TileType GetTileValue(Vector2 pos) { return 0; }
    public void SetTileValue(int row, int col, TileType value) { }
    public Color GetTileColor(int row, int col) { return new Color(); }
    public Rectangle GetTileRect(int row, int col) { return new Rectangle(); }
    public Rectangle GetTileRect(Vector2 pos) { return new Rectangle(); }
    public int GetYPosToRow(float yPos) { return 0; }
    public int GetXPosToCol(float xPos) { return 0; }
    public void DebugDraw() {}
    public void Update() {}
    public void Draw() {}
}
