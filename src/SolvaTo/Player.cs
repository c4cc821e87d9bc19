/*
 * Keyboard-steered actor that moves one tile per update while the next tile is not a wall. It
 * empties whatever tile it ends on through the level.
 */
using Raylib_cs;
using System.Numerics;

namespace SolvaTo;

internal class Player(GameLevelScreen level, Vector2 start)
{
    /// <summary>
    /// The default direction is zero, so the player stays put until an arrow key is pressed.
    /// </summary>
    Vector2 position = start, direction;
    public Vector2 GetPosition()
    {
        return position;
    }
    public void Update()
    {
        // Later checks override earlier ones, so holding Left and Down together moves down.
        if (Raylib.IsKeyDown(KeyboardKey.Left)) direction = -Vector2.UnitX;
        if (Raylib.IsKeyDown(KeyboardKey.Right)) direction = Vector2.UnitX;
        if (Raylib.IsKeyDown(KeyboardKey.Up)) direction = -Vector2.UnitY;
        if (Raylib.IsKeyDown(KeyboardKey.Down)) direction = Vector2.UnitY;
        Vector2 next = position + direction * level.tiles.tileSize;
        // The direction is kept when blocked, so the player resumes once the wall is gone from
        // that path.
        if (level.tiles.GetTileValue(next) != TileType.WALL) position = next;
        // Runs every frame, so the start tile is cleared on the first update.
        level.EatPacDot(level.tiles.GetYPosToRow(position.Y), level.tiles.GetXPosToCol(position.X));
    }
    public void Draw()
    {
        Raylib.DrawCircleV(position, 20, Color.Yellow);
    }
    public void DebugDraw()
    {
    }
    public void OnCollision(Ghost ghost)
    {
        position = start;
    }
}
