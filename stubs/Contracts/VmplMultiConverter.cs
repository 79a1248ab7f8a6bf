// Stand-in: the part of the maker's MULTI library that the Get/Set Utility uses.
using System.Drawing;
using Privifen.Vanguard.ServiceContract.Data;

namespace Privifen.Vanguard.Library
{
    public static class VmplMultiConverter
    {
        /// <summary>
        /// What a sign's graphic table row says of one graphic; the graphic's number is not kept.
        /// </summary>
        public class GraphicInfo
        {
            public GraphicInfo(int number, string name, int width, int height, ColorSchemeNtcip colorScheme, ushort id, Color? transparency)
            {
                Name = name;
                Width = width;
                Height = height;
                ColorScheme = colorScheme;
                Id = id;
                Transparency = transparency;
            }

            public string Name { get; private set; }
            public int Width { get; private set; }
            public int Height { get; private set; }
            public ColorSchemeNtcip ColorScheme { get; private set; }
            public ushort Id { get; private set; }
            public Color? Transparency { get; private set; }
        }
    }
}
