/*
 * Tile codes stored in the grid as ints, with -1 reserved for positions off the grid.
 */
namespace SolvaTo;

enum TileType
{
    OUT_OF_BOUNDS = -1,
    EMPTY,
    WALL,
    DOT,
    PLAYERSTART,
    GHOSTSPAWN,
};
