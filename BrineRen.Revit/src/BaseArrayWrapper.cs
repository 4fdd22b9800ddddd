/*
 * Abstract base for element wrappers around a Revit BaseArray; it shares the element field of
 * ElementWrapper and leaves member counts and member ids to subclasses.
 */
using System;
using System.Collections.Generic;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	/// <summary>
	/// IBaseArray wrapper around Autodesk.Revit.DB.BaseArray
	/// </summary>
	public abstract class BaseArrayWrapper : ElementWrapper, IBaseArray
	{
		#region Methods
		public abstract ICollection<IElementId> GetCopiedMemberIds();

		public abstract ICollection<IElementId> GetOriginalMemberIds();
		#endregion

		#region Properties
		public abstract Int32 NumMembers
		{
			get;
			set;
		}

		protected Autodesk.Revit.DB.BaseArray _baseArray
		{
			get
			{
				return _element as Autodesk.Revit.DB.BaseArray;
			}
			set
			{
				_element = value;
			}
		}

		public BaseArrayWrapper(Autodesk.Revit.DB.BaseArray baseArray) : base(baseArray)
		{
		}

		public Autodesk.Revit.DB.BaseArray WrappedValue
		{
			get
			{
				return _baseArray;
			}
		}

		public IFamilyParameter Label
		{
			// Each read wraps the label in a new FamilyParameterWrapper; a write must pass a
			// FamilyParameterWrapper, whose Revit parameter is then assigned to the array.
			get
			{
				return new FamilyParameterWrapper(_baseArray.Label);
			}
			set
			{
				_baseArray.Label = (value as FamilyParameterWrapper).WrappedValue;
			}
		}
		#endregion
	}
}
