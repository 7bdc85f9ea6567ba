// Host part: what the explore screen's art (Battle/Explore/ExploreRoot, its ExploreView) holds beyond its view's fields: the
// board's four rows of seven blocks, each an ExploreChessView with its Bright, Dark and Chess images and a collider; a user
// taps one by its name, Block0 to Block27 (row-major, 7 a row; the code renames the key's block Key and the exit's Exit).
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Host
{
    public static class ExploreScreen
    {
        const int Rows = 4, Columns = 7; // ExploreModel's board

        public static void Build(GameObject explore)
        {
            var view = explore.GetComponents<MonoBehaviour>().First(m => m.GetType().Name == "ExploreView");
            var board = view.GetType().GetField("ChessBoard", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(view);
            var rows = (Array)board.GetType().GetField("_chessRows", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(board);
            var chess = Placeholders.GameType("ExploreChessView");
            for (int r = 0; r < Rows; r++)
                for (int c = 0; c < Columns; c++)
                {
                    var block = Placeholders.Child(((Component)rows.GetValue(r)).transform, "Block" + (c + r * Columns));
                    block.AddComponent<BoxCollider>();
                    foreach (var part in new[] { "Bright", "Dark", "Chess" }) Placeholders.Child(block.transform, part).AddComponent<Image>();
                    Placeholders.Fill(block.AddComponent(chess), 2);
                }
        }
    }
}
