// Stand-in for the maker's library (GALRARIX.Common), written here from its callers, doing the real
// work: setting a property on the controls of a container, scaling shapes, and hooking key
// previews.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;

namespace GALRARIX.Common
{
	public static class CommonFunctions
	{
		/// <summary>
		/// Sets the named property to TheValue on every control of TheType (or derived from it)
		/// anywhere inside the container, except the controls in TheExclusions (null: none).
		/// TheValue is passed back as it was given.
		/// </summary>
		public static void SetProperty(ref Control TheContainer, ref Type TheType, ref string ThePropertyName, ref object TheValue, ref Microsoft.VisualBasic.Collection TheExclusions)
		{
			if (TheContainer == null) {
				return;
			}
			PropertyInfo oProperty = FindProperty(TheType, ThePropertyName);
			if (oProperty == null || !oProperty.CanWrite) {
				throw new ArgumentException("The type " + TheType.FullName + " has no settable property " + ThePropertyName + ".", nameof(ThePropertyName));
			}
			SetPropertyInChildren(TheContainer, TheType, oProperty, TheValue, TheExclusions);
		}

		private static void SetPropertyInChildren(Control TheContainer, Type TheType, PropertyInfo TheProperty, object TheValue, Microsoft.VisualBasic.Collection TheExclusions)
		{
			foreach (Control oChild in TheContainer.Controls) {
				if (TheType.IsInstanceOfType(oChild) && !IsExcluded(oChild, TheExclusions)) {
					TheProperty.SetValue(oChild, TheValue, null);
				}
				SetPropertyInChildren(oChild, TheType, TheProperty, TheValue, TheExclusions);
			}
		}

		// The public instance property of that name declared nearest to the type, so that a
		// property hidden by a derived one is not ambiguous.
		private static PropertyInfo FindProperty(Type TheType, string ThePropertyName)
		{
			for (Type oType = TheType; oType != null; oType = oType.BaseType) {
				PropertyInfo oProperty = oType.GetProperty(ThePropertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (oProperty != null) {
					return oProperty;
				}
			}
			return null;
		}

		private static bool IsExcluded(Control TheControl, Microsoft.VisualBasic.Collection TheExclusions)
		{
			if (TheExclusions == null) {
				return false;
			}
			foreach (object oItem in TheExclusions) {
				if (ReferenceEquals(oItem, TheControl)) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Sets DigitType on every LEDNumber and LEDTime inside the container, except the controls
		/// in TheExclusions (null: none).
		/// </summary>
		public static void SetDigitType(Control TheContainer, GALRARIX.LED.LEDTypeEnum TheDigitType, ref Microsoft.VisualBasic.Collection TheExclusions)
		{
			string sPropertyName = "DigitType";
			object oValue = TheDigitType;
			Type oType = typeof(GALRARIX.LED.LEDControl);
			SetProperty(ref TheContainer, ref oType, ref sPropertyName, ref oValue, ref TheExclusions);
		}

		/// <summary>
		/// Scales the bounds of every rectangle and the ends of every line in the container by the
		/// factor: the position for X and Y, the size for Width and Height, as TheSpecified names
		/// them. A null container does nothing.
		/// </summary>
		public static void ScaleShapes(ref ShapeContainer TheContainer, SizeF TheFactor, BoundsSpecified TheSpecified)
		{
			if (TheContainer == null) {
				return;
			}
			bool bX = (TheSpecified & BoundsSpecified.X) != 0;
			bool bY = (TheSpecified & BoundsSpecified.Y) != 0;
			bool bWidth = (TheSpecified & BoundsSpecified.Width) != 0;
			bool bHeight = (TheSpecified & BoundsSpecified.Height) != 0;
			foreach (Shape oShape in TheContainer.Shapes) {
				var oRectangle = oShape as RectangleShape;
				if (oRectangle != null) {
					int iLeft = oRectangle.Left;
					int iRight = oRectangle.Left + oRectangle.Width;
					int iTop = oRectangle.Top;
					int iBottom = oRectangle.Top + oRectangle.Height;
					ScaleSpan(ref iLeft, ref iRight, TheFactor.Width, bX, bWidth);
					ScaleSpan(ref iTop, ref iBottom, TheFactor.Height, bY, bHeight);
					oRectangle.Location = new Point(iLeft, iTop);
					oRectangle.Size = new Size(iRight - iLeft, iBottom - iTop);
				}
				var oLine = oShape as LineShape;
				if (oLine != null) {
					int iX1 = oLine.X1;
					int iX2 = oLine.X2;
					int iY1 = oLine.Y1;
					int iY2 = oLine.Y2;
					ScaleSpan(ref iX1, ref iX2, TheFactor.Width, bX, bWidth);
					ScaleSpan(ref iY1, ref iY2, TheFactor.Height, bY, bHeight);
					oLine.X1 = iX1;
					oLine.X2 = iX2;
					oLine.Y1 = iY1;
					oLine.Y2 = iY2;
				}
			}
		}

		// Scales the span between two coordinates: its lower end (the position) when
		// TheScalePosition, its length (the size) when TheScaleSize; each end keeps its side.
		private static void ScaleSpan(ref int TheStart, ref int TheEnd, float TheFactor, bool TheScalePosition, bool TheScaleSize)
		{
			int iLow = Math.Min(TheStart, TheEnd);
			int iLength = Math.Abs(TheEnd - TheStart);
			int iNewLow = TheScalePosition ? (int)Math.Round(iLow * TheFactor) : iLow;
			int iNewHigh = TheScaleSize ? (TheScalePosition ? (int)Math.Round((iLow + iLength) * TheFactor) : iNewLow + (int)Math.Round(iLength * TheFactor)) : iNewLow + iLength;
			if (TheStart <= TheEnd) {
				TheStart = iNewLow;
				TheEnd = iNewHigh;
			} else {
				TheStart = iNewHigh;
				TheEnd = iNewLow;
			}
		}

		/// <summary>
		/// Hooks the handler to PreviewKeyDown of the container and of every control inside it
		/// (at any depth) that is not of an excluded type (or derived from one) and not in
		/// TheExclusions (null: none).
		/// </summary>
		public static void AddPreviewKeyDownHandlerToContainerAndChildren(PreviewKeyDownEventHandler TheHandler, Control TheContainer, Type[] TheExcludedTypes, Microsoft.VisualBasic.Collection TheExclusions)
		{
			if (TheContainer == null) {
				return;
			}
			TheContainer.PreviewKeyDown += TheHandler;
			AddPreviewKeyDownHandlerToChildren(TheHandler, TheContainer, TheExcludedTypes, TheExclusions);
		}

		private static void AddPreviewKeyDownHandlerToChildren(PreviewKeyDownEventHandler TheHandler, Control TheContainer, Type[] TheExcludedTypes, Microsoft.VisualBasic.Collection TheExclusions)
		{
			foreach (Control oChild in TheContainer.Controls) {
				if (!IsOfExcludedType(oChild, TheExcludedTypes) && !IsExcluded(oChild, TheExclusions)) {
					oChild.PreviewKeyDown += TheHandler;
				}
				AddPreviewKeyDownHandlerToChildren(TheHandler, oChild, TheExcludedTypes, TheExclusions);
			}
		}

		private static bool IsOfExcludedType(Control TheControl, Type[] TheExcludedTypes)
		{
			if (TheExcludedTypes == null) {
				return false;
			}
			foreach (Type oType in TheExcludedTypes) {
				if (oType != null && oType.IsInstanceOfType(TheControl)) {
					return true;
				}
			}
			return false;
		}
	}
}
