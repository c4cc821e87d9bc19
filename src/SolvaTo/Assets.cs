/*
 * Declares a static texture slot shared class-wide, not per instance.
 */
using Raylib_cs;

namespace SolvaTo;

internal class Assets
{
    public static Texture2D tilesetTexture;
    public static void Load()
    {
    }
}
