/*
 * Two xUnit tests on a fresh level: eating the dot at (1, 2) leaves that tile empty, and a ghost
 * that has moved returns to its spawn after colliding with the player.
 */
using SolvaTo;
using Xunit;

public class GameTests
{
    [Fact]
    public void EatingADotLeavesAnEmptyTile()
    {
        GameLevelScreen level = new();
        level.EatPacDot(1, 2);
        Assert.Equal(TileType.EMPTY, level.tiles.GetTileValue(1, 2));
        // A negative coordinate lies off the grid, so this lookup must return OUT_OF_BOUNDS.
        Assert.Equal(TileType.OUT_OF_BOUNDS, level.tiles.GetTileValue(-1, 0));
    }

    [Fact]
    public void GhostMovesAndCollisionSendsItBackToSpawn()
    {
        GameLevelScreen level = new();
        // Captured before Update so both later asserts compare against the starting spot.
        var spawn = level.ghost.GetPosition();
        level.ghost.Update();
        Assert.NotEqual(spawn, level.ghost.GetPosition());
        level.ghost.OnCollision(level.player);
        Assert.Equal(spawn, level.ghost.GetPosition());
    }
}
