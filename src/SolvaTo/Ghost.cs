using Raylib_cs;
using System.Numerics;

namespace SolvaTo;

internal class Ghost
{
    public Vector2 GetPosition()
    {
        return new Vector2();
    }
    public void Update()
    {
    }
    public void Draw()
    {
    }
    public void DebugDraw()
    {
    }
    public void OnCollision(Player player)
    {
    }
}
