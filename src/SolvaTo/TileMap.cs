/*
 * Stores the level as an int grid and converts between pixel positions and row/column cells. It
 * draws each cell as a colored square, with a dot marker on dot cells.
 */
using Raylib_cs;
using System.Numerics;

namespace SolvaTo;

internal class TileMap
{
    /// <summary>
    /// Pixel size of each square cell, used for both drawing and position-to-cell conversion.
    /// </summary>
    public int tileSize = 64;
    public int[,] mapData;
    public void SetMapData(int[,] data) { mapData = data; }
    public int NumRows() { return mapData.GetLength(0); }
    public int NumCols() { return mapData.GetLength(1); }
    public int NumPacDots() { return 0; }
    public int GetTileID(int row, int col) { return 0; }
    public int GetTileID(Vector2 pos) { return 0; }
    /// <summary>
    /// Indices outside the grid yield OUT_OF_BOUNDS instead of throwing, and callers compare it
    /// against WALL.
    /// </summary>
    public TileType GetTileValue(int row, int col) { return row < 0 || col < 0 || row >= NumRows() || col >= NumCols() ? TileType.OUT_OF_BOUNDS : (TileType)mapData[row, col]; }
    /// <summary>
    /// Maps a pixel point to its cell. For example, (96,224) gives row 3, column 1.
    /// </summary>
    public TileType GetTileValue(Vector2 pos) { return GetTileValue(GetYPosToRow(pos.Y), GetXPosToCol(pos.X)); }
    /// <summary>
    /// There is no bounds check here, so an out-of-range index throws IndexOutOfRangeException.
    /// </summary>
    public void SetTileValue(int row, int col, TileType value) { mapData[row, col] = (int)value; }
    /// <summary>
    /// Every non-wall cell, including markers and dots, gets a black background.
    /// </summary>
    public Color GetTileColor(int row, int col) { return GetTileValue(row, col) == TileType.WALL ? Color.Blue : Color.Black; }
    /// <summary>
    /// The column sets x and the row sets y. For example, row 1, column 2 gives a rectangle at
    /// (128,64).
    /// </summary>
    public Rectangle GetTileRect(int row, int col) { return new Rectangle(col * tileSize, row * tileSize, tileSize, tileSize); }
    public Rectangle GetTileRect(Vector2 pos) { return new Rectangle(); }
    /// <summary>
    /// Truncation, so 127.9 / 64 gives row 1.
    /// </summary>
    public int GetYPosToRow(float yPos) { return (int)(yPos / tileSize); }
    public int GetXPosToCol(float xPos) { return (int)(xPos / tileSize); }
    public void DebugDraw() {}
    public void Update() {}
    public void Draw()
    {
        for (int row = 0; row < NumRows(); row++)
            for (int col = 0; col < NumCols(); col++)
            {
                Raylib.DrawRectangleRec(GetTileRect(row, col), GetTileColor(row, col));
                // The dot is drawn after its cell so the background does not cover it.
                if (GetTileValue(row, col) == TileType.DOT) Raylib.DrawCircleV(GetTileRect(row, col).Center, 5, Color.White);
            }
    }
}
