/*
 * Sets up the exploration board by flattening all cells of the serialized rows, row by row, into
 * one list, then initialising cell i with data[i].
 */
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;
using System.Collections.Generic;
using DalneLio.Px;

namespace DalneLio.Px
{
    public class ExploreChessBoardView : MonoBehaviour
    {
        [SerializeField]
        private ExploreChessBoardRowView[] _chessRows;

        [HideInInspector]
        public List<ExploreChessView> _listChesses;

        public void Init(int styleId, BrickData[] data)
        {
            Debug.Log("ExploreChessBoardView:Init");
            _listChesses = new List<ExploreChessView>();

            for (int i = 0; i < _chessRows.Length; i++)
            {
                _listChesses.AddRange(_chessRows[i].GetChesses());
            }

            // data needs at least one entry per cell, matched in row order; with rows of 5 cells,
            // the first cell of the second row gets data[5].
            for (int i = 0; i < _listChesses.Count; i++)
            {
                _listChesses[i].Init(styleId,data[i]);
            }
        }
        

    }
}
