/*
 * Records undo history for the transforms of a list of components. Each OneMove holds one
 * transform per component, in list order. _currentIndex marks the snapshot now applied. The caller
 * must pass the same component list, in the same order, to every method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Ralvador.Tech.MW;
using Ralvador.Tech.CAF.Common;

namespace Ralvador.Tech.CAF.RotateComp
{
    class UndoManager
    {
        public bool IsEmpty
        {
            get
            {
                return _list.Count == 0;
            }
        }

        private List<OneMove> _list = new List<OneMove>();
        /// <summary>
        /// -1 means nothing has been recorded yet; the first Snapshot makes it 0.
        /// </summary>
        private int _currentIndex = -1;

        public void Revert(List<BraraTiaComponent> components)
        {
            if (_list.Count <= 0)
            {
                return;
            }
        	
        	// Revert applies the oldest snapshot and drops the others. For example, 4 entries at
        	// index 2 become 1 entry at index 0.
        	_list[0].Apply(components);
        	_currentIndex = 0;
        	_list.RemoveRange(1, _list.Count-1);
        }
        public bool Undo(List<BraraTiaComponent> components)
        {
        	if(_currentIndex <= 0)
        	{
        		return false;
        	}
        	
        	_currentIndex--;
        	_list[_currentIndex].Apply(components);
        	// Returns false once index 0 is reached, so the caller can disable undo. For example,
        	// 2→1 returns true and 1→0 returns false.
        	if (_currentIndex == 0)
        	{
        		return false;
        	}
        	return true;
        }
        
        public bool Redo(List<BraraTiaComponent> components)
        {
        	if(_currentIndex >= _list.Count - 1)
        	{
        		return false;
        	}
        	
        	_currentIndex++;
        	_list[_currentIndex].Apply(components);
            // Returns false once the newest snapshot is applied.
            if (_currentIndex == _list.Count - 1)
        	{
        		return false;
        	}
            return true;
        }
        
        public void Clear()
        {
            _list.Clear();
            _currentIndex = -1;
        }
        
        public void Snapshot(List<BraraTiaComponent> components)
        {
            OneMove move = new OneMove();
            for (int i = 0; i < components.Count; i++)
            {
            	move.Add(components[i].Transform);
            }
            
            // Discards the redo tail. For example, 3 entries at index 0 lose 2 entries, and the
            // new move then sits at index 1.
            if (_list.Count >= 2 && _currentIndex != (_list.Count - 1))
            	_list.RemoveRange(_currentIndex + 1, _list.Count - (_currentIndex + 1));
            _list.Add(move);
            _currentIndex++;
        }
    }
    
    class OneMove
    {
        private List<CadTransform> _list;
        
        public OneMove()
        {
            _list = new List<CadTransform>();
        }
        public void Add(CadTransform transform)
        {
        	_list.Add(transform);
        }
        public CadTransform this[int index]
        {
        	get
        	{
        		return _list[index];
        	}
        }
        
        public void Apply(List<BraraTiaComponent> components)
        {
            for (int i = 0; i< _list.Count; i++)
            {
           		// Snapshot entry i goes to components[i].
           		components[i].Transform = _list[i];
            }
        }
        
        ~OneMove()
        {
     	    _list.Clear();
        }
    }
}
