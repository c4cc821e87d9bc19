/*
 * Ghost that walks one tile per update in a straight line until blocked by a wall. When blocked,
 * it only picks a new random direction.
 */
using Raylib_cs;
using System.Numerics;

namespace SolvaTo;

internal class Ghost(GameLevelScreen level, Vector2 spawn)
{
    /// <summary>
    /// Starts heading left, so the first steps go toward lower x.
    /// </summary>
    Vector2 position = spawn, direction = -Vector2.UnitX;
    public Vector2 GetPosition()
    {
        return position;
    }
    public void Update()
    {
        Vector2 next = position + direction * level.tiles.tileSize;
        // Turning uses up the frame without moving, and the draw can repeat the blocked direction.
        if (level.tiles.GetTileValue(next) != TileType.WALL) position = next;
        else direction = new[] { Vector2.UnitX, -Vector2.UnitX, Vector2.UnitY, -Vector2.UnitY }[System.Random.Shared.Next(4)];
    }
    public void Draw()
    {
        Raylib.DrawCircleV(position, 20, Color.Red);
    }
    public void DebugDraw()
    {
    }
    public void OnCollision(Player player)
    {
        position = spawn;
    }
}
