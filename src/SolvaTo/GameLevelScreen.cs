/*
 * Runs one playable level by building a hard-coded tile grid, placing the player and ghost at
 * their marker tiles, and advancing them each frame. Player and ghost both read the shared tiles
 * field to test walls, and the player calls back into EatPacDot to clear tiles it stands on.
 */
using Raylib_cs;

namespace SolvaTo;

internal class GameLevelScreen : IGameState
{
    public TileMap tiles;
    public Player player;
    public Ghost ghost;
    public GameLevelScreen()
    {
        tiles = new TileMap();
        // Rows come first, then columns: this grid is 5 rows by 7 columns, with player start at
        // row 1, column 1 and ghost spawn at row 3, column 5.
        tiles.SetMapData(new int[,] {
            { 1, 1, 1, 1, 1, 1, 1 },
            { 1, 3, 2, 2, 2, 2, 1 },
            { 1, 2, 1, 2, 1, 2, 1 },
            { 1, 2, 2, 2, 2, 4, 1 },
            { 1, 1, 1, 1, 1, 1, 1 } });
        // The scan must finish before Update runs, because player and ghost are only assigned
        // here.
        for (int row = 0; row < tiles.NumRows(); row++)
            for (int col = 0; col < tiles.NumCols(); col++)
                if (tiles.GetTileValue(row, col) == TileType.PLAYERSTART) CreatePlayer(row, col);
                else if (tiles.GetTileValue(row, col) == TileType.GHOSTSPAWN) CreateGhost(row, col);
    }
    public void CreateGhost(int row, int col) { ghost = new Ghost(this, tiles.GetTileRect(row, col).Center); }
    public void CreatePlayer(int row, int col) { player = new Player(this, tiles.GetTileRect(row, col).Center); }
    public override void Update()
    {
        player.Update();
        // The ghost holds still when already on the player's tile, so the check below still sees
        // the overlap.
        if (player.GetPosition() != ghost.GetPosition()) ghost.Update();
        // Exact vector equality works because both actors move a whole tile per step from tile
        // centers. An example is start (96,96).
        if (player.GetPosition() == ghost.GetPosition())
        {
            player.OnCollision(ghost);
            ghost.OnCollision(player);
        }
    }
    public override void Draw()
    {
        tiles.Draw();
        player.Draw();
        ghost.Draw();
    }
    /// <summary>
    /// This also clears non-dot values such as the start marker.
    /// </summary>
    public void EatPacDot(int row, int col) { tiles.SetTileValue(row, col, TileType.EMPTY); }
}
