/*
 * Builds a level-to-volume or level-to-mass conversion table for a tank. Named dimensions are
 * converted to meters, and a per-shape height range is split into evenly spaced levels. Each
 * level's volume comes from a closed formula or, for cylinders with heads, from slicing along the
 * tank axis. Cylinder shapes first store radius, length, head depths, dish radii and tilt in
 * fields through InitializeCylinderGeometry, which the volume methods then read, so that call must
 * come before any cylinder volume. Each volume is scaled by density when a mass table is asked
 * for, converted to the output unit, truncated to that unit's decimals and paired with the level
 * converted back to the input length unit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core.Utils;
using Level.ConversionTable;
using Level.ConversionTable.Model;
using LevelBasicWizardsServices.Contracts.SharedPageContracts.TankShape;

namespace LevelBasicWizardsServices.Contracts.FormulaCalculations;

public class MassAndVolumeCalculation
{
	/// <summary>
	/// Decimals used to truncate each table value; every table build replaces it with the output
	/// unit's count, or 3 when the unit library returns none.
	/// </summary>
	private int outputDecimalCount = 3;

	/// <summary>
	/// Decimals used to truncate each level after it is converted back to the input length unit.
	/// </summary>
	private int inputDecimalCount = 3;

	/// <summary>
	/// Number of table rows; levels run from 0 to the shape's top in maxTableRows - 1 equal steps.
	/// </summary>
	private int maxTableRows;

	/// <summary>
	/// Axial depth of the head in meters; for a spherical head sized by dish radius this is the
	/// derived cap height.
	/// </summary>
	private double leftHeadDepth;

	private double rightHeadDepth;

	/// <summary>
	/// Shell radius in meters, half of the given diameter.
	/// </summary>
	private double radius;

	private double cylinderLength;

	/// <summary>
	/// The axis origin sits at the shell midpoint, so the shell spans -halfCylinderLength to
	/// +halfCylinderLength and the heads lie beyond it.
	/// </summary>
	private double halfCylinderLength;

	/// <summary>
	/// Tilt in degrees; exactly 0 (horizontal) and 90 (upright) select the closed-form shortcuts in
	/// the shell and offset methods.
	/// </summary>
	private double tiltAngle;

	private double tiltSin;

	/// <summary>
	/// At 90 degrees the cosine is a tiny nonzero number, so dividing a slice level by it makes
	/// each slice either full or empty, unless the level is exactly zero.
	/// </summary>
	private double tiltCos;

	private double tiltTan;

	/// <summary>
	/// Height from the table's zero level, the tank's lowest point, to the axis midpoint; it is
	/// subtracted from each table level before slicing.
	/// </summary>
	private double leftHeadOffset;

	private double rightHeadOffset;

	/// <summary>
	/// Sphere radius of a spherical head's dish; derived from the depth when the head is sized by
	/// depth.
	/// </summary>
	private double leftDishRadius;

	private double rightDishRadius;

	private double totalHeadOffset;

	private double totalLength;

	private double tiltAngleRadians;

	/// <summary>
	/// Slices per head in the midpoint-rule integration; more slices trade time for accuracy.
	/// </summary>
	private int headSliceCount = 400;

	/// <summary>
	/// Slices per shell, used only for tilts other than 0 and 90 degrees.
	/// </summary>
	private int shellSliceCount = 100;

	private HeadType leftHeadType;

	private HeadType rightHeadType;

	public List<ConversionTableDataPoint> CalculateMassAndVolumeConversionTable(HMI.Core.Services.UnitLibrary.ServiceModel.IUnitLibraryService unitLibraryService, IDeviceSpecificDataProvider deviceSpecificDataProvider, int inputLengthUnit, int outputConversionUnit, TankShapeIdentificator tankShapeIdentificator, List<TankSideDescriptor> tankSides, bool isTableTypeMass, int densityUnit, double densityValue)
	{
		var dataPoints = new List<ConversionTableDataPoint>();
		int? outputDecimals = unitLibraryService.GetDecimalCount(outputConversionUnit);
		int? inputDecimals = unitLibraryService.GetDecimalCount(inputLengthUnit);
		// A null decimal count from the unit library falls back to 3 decimals.
		outputDecimalCount = ((!outputDecimals.HasValue) ? 3 : outputDecimals.Value);
		inputDecimalCount = ((!inputDecimals.HasValue) ? 3 : inputDecimals.Value);
		int meterInputUnitId = deviceSpecificDataProvider.MeterInputUnitId;
		int cubicMeterOutputUnitId = deviceSpecificDataProvider.CubicMeterOutputUnitId;
		int kgPerCubicMeterId = deviceSpecificDataProvider.KgPerCubicMeterId;
		int kgUnitId = deviceSpecificDataProvider.KgUnitId;
		maxTableRows = deviceSpecificDataProvider.MaxTableRows;
		var maxLevel = 0.0;
		var sideR = 0.0;
		var sideS = 0.0;
		var sideT = 0.0;
		var sideV = 0.0;
		var sideR1 = 0.0;
		var sideR2 = 0.0;
		var sideO = 0.0;
		var sideN = 0.0;
		// Each recognised side name is converted from the input length unit to meters; unmatched
		// names are ignored, a missing side stays 0 and a repeated name keeps its last value.
		foreach (TankSideDescriptor tankSide in tankSides)
		{
			if (tankSide.SideName == TankSideIdentificator.Hmax.GetEnumDescription())
			{
				sideR = unitLibraryService.Convert(tankSide.SideValue, inputLengthUnit, meterInputUnitId);
				continue;
			}
			if (tankSide.SideName == TankSideIdentificator.B.GetEnumDescription())
			{
				sideS = unitLibraryService.Convert(tankSide.SideValue, inputLengthUnit, meterInputUnitId);
				continue;
			}
			if (tankSide.SideName == TankSideIdentificator.A.GetEnumDescription())
			{
				sideT = unitLibraryService.Convert(tankSide.SideValue, inputLengthUnit, meterInputUnitId);
				continue;
			}
			if (tankSide.SideName == TankSideIdentificator.C.GetEnumDescription())
			{
				sideV = unitLibraryService.Convert(tankSide.SideValue, inputLengthUnit, meterInputUnitId);
				continue;
			}
			if (tankSide.SideName == TankSideIdentificator.D.GetEnumDescription())
			{
				sideR1 = unitLibraryService.Convert(tankSide.SideValue, inputLengthUnit, meterInputUnitId);
				continue;
			}
			if (tankSide.SideName == TankSideIdentificator.E.GetEnumDescription())
			{
				sideR2 = unitLibraryService.Convert(tankSide.SideValue, inputLengthUnit, meterInputUnitId);
				continue;
			}
			if (tankSide.SideName == TankSideIdentificator.R1.GetEnumDescription())
			{
				sideO = unitLibraryService.Convert(tankSide.SideValue, inputLengthUnit, meterInputUnitId);
				continue;
			}
			if (tankSide.SideName == TankSideIdentificator.R2.GetEnumDescription())
			{
				sideN = unitLibraryService.Convert(tankSide.SideValue, inputLengthUnit, meterInputUnitId);
			}
		}
		// Sets the table's top level per shape and, for cylinders, loads the geometry fields;
		// horizontal cylinders use the diameter as height, upright ones the shell length plus head
		// depths. A shape without a case keeps maxLevel 0.
		switch (tankShapeIdentificator)
		{
		case TankShapeIdentificator.Cylindrical_Horizontal:
			maxLevel = sideV;
			// Tilt 0 lays the axis horizontal: the radius is half of sideV and the shell length is
			// sideR.
			InitializeCylinderGeometry(HeadType.Flat, HeadType.Flat, 0.0, 0.0, sideV / 2.0, sideR, 0.0);
			break;
		case TankShapeIdentificator.Cylindrical_Horizontal_Ellipsoidal_Ellipsoidal:
			maxLevel = sideV;
			InitializeCylinderGeometry(HeadType.Elliptical, HeadType.Elliptical, sideO, sideN, sideV / 2.0, sideR, 0.0);
			break;
		case TankShapeIdentificator.Cylindrical_Horizontal_Hemispherical_Hemispherical:
			maxLevel = sideV;
			InitializeCylinderGeometry(HeadType.Spherical, HeadType.Spherical, sideO, sideN, sideV / 2.0, sideR, 0.0);
			break;
		case TankShapeIdentificator.Cylindrical_Vertical:
			maxLevel = sideR;
			// Tilt 90 stands the axis upright, so sideR becomes the shell height.
			InitializeCylinderGeometry(HeadType.Flat, HeadType.Flat, 0.0, 0.0, sideV / 2.0, sideR, 90.0);
			break;
		case TankShapeIdentificator.Cylindrical_Vertical_Ellipsoidal_Ellipsoidal:
			maxLevel = sideR + sideO + sideN;
			InitializeCylinderGeometry(HeadType.Elliptical, HeadType.Elliptical, sideO, sideN, sideV / 2.0, sideR, 90.0);
			break;
		case TankShapeIdentificator.Cylindrical_Vertical_Spherical_Spherical:
			InitializeCylinderGeometry(HeadType.Spherical, HeadType.Spherical, sideO, sideN, sideV / 2.0, sideR, 90.0);
			// A head size read as a dish radius adds only its cap depth to the height.
			maxLevel = sideR + leftHeadDepth + rightHeadDepth;
			break;
		case TankShapeIdentificator.Cylindrical_Vertical_Void_Conical:
			maxLevel = sideR + sideS;
			break;
		case TankShapeIdentificator.Cylindrical_Vertical_Void_SLant:
			maxLevel = sideR;
			break;
		case TankShapeIdentificator.Spherical:
			maxLevel = sideV;
			break;
		case TankShapeIdentificator.Rectangular_Vertical_Flat_Flat:
			maxLevel = sideR;
			break;
		case TankShapeIdentificator.Rectangular_Vertical_Flat_Conical:
			maxLevel = sideR + sideS;
			break;
		case TankShapeIdentificator.Rectangular_Vertical_Flat_Slant:
			maxLevel = sideR;
			break;
		}
		var levelStep = 0.0;
		// Example: maxLevel 2 m and 11 rows give a 0.2 m step and levels 0, 0.2, ..., 2.0; the
		// last level can drift slightly from maxLevel because the step is added repeatedly.
		levelStep = maxLevel / (double)(maxTableRows - 1);
		var row = 0;
		var level = 0.0;
		var convertedLevel = 0.0;
		var value = 0.0;
		row = 0;
		level = 0.0;
		while (row < maxTableRows)
		{
			switch (tankShapeIdentificator)
			{
			case TankShapeIdentificator.Cylindrical_Horizontal:
				value = CalculateCylinderWithHeadsVolume(level, HeadType.Flat, HeadType.Flat);
				break;
			case TankShapeIdentificator.Cylindrical_Horizontal_Ellipsoidal_Ellipsoidal:
				value = CalculateCylinderWithHeadsVolume(level, HeadType.Elliptical, HeadType.Elliptical);
				break;
			case TankShapeIdentificator.Cylindrical_Horizontal_Hemispherical_Hemispherical:
				value = CalculateCylinderWithHeadsVolume(level, HeadType.Spherical, HeadType.Spherical);
				break;
			case TankShapeIdentificator.Cylindrical_Vertical:
				value = CalculateCylinderWithHeadsVolume(level, HeadType.Flat, HeadType.Flat);
				break;
			case TankShapeIdentificator.Cylindrical_Vertical_Ellipsoidal_Ellipsoidal:
				value = CalculateCylinderWithHeadsVolume(level, HeadType.Elliptical, HeadType.Elliptical);
				break;
			case TankShapeIdentificator.Cylindrical_Vertical_Spherical_Spherical:
				value = CalculateCylinderWithHeadsVolume(level, HeadType.Spherical, HeadType.Spherical);
				break;
			case TankShapeIdentificator.Cylindrical_Vertical_Void_Conical:
				value = CalculateConicalBottomTankVolume(sideR, sideS, sideT, sideV, level);
				break;
			case TankShapeIdentificator.Cylindrical_Vertical_Void_SLant:
				value = CalculateRoundBottomTankVolume(sideR, sideS, sideT, sideV, level);
				break;
			case TankShapeIdentificator.Spherical:
				// Spherical cap volume π·h²·(3R - h)/3 with 3R written as 1.5·sideV; at h = sideV
				// it gives the whole sphere, π·D³/6.
				value = Math.PI / 3.0 * Math.Pow(level, 2.0) * (1.5 * sideV - level);
				break;
			case TankShapeIdentificator.Rectangular_Vertical_Flat_Flat:
				value = sideS * sideT * level;
				break;
			case TankShapeIdentificator.Rectangular_Vertical_Flat_Conical:
			{
				var topWidth = 0.0;
				var bottomWidth = 0.0;
				var bottomDepth = 0.0;
				var topDepth = 0.0;
				// Below height sideS the footprint grows linearly from sideR1 by sideR2 at the
				// bottom to sideV by sideT; integrating that product gives h/6·((2a1 + a2)·b1 +
				// (2a2 + a1)·b2).
				if (level < sideS)
				{
					bottomWidth = sideR1;
					bottomDepth = sideR2;
					topWidth = sideR1 + (sideV - sideR1) * level / sideS;
					topDepth = sideR2 + (sideT - sideR2) * level / sideS;
					value = level / 6.0 * ((2.0 * bottomWidth + topWidth) * bottomDepth + (2.0 * topWidth + bottomWidth) * topDepth);
				}
				else
				{
					// Full transition section plus a straight box above it; the first term equals
					// the branch above at level = sideS. Example: sideR1 = sideR2 = 0.5, sideV =
					// sideT = 1 and sideS = 1 give about 0.583 m³ from either branch at level 1.
					value = sideS / 6.0 * ((2.0 * sideT + sideR2) * sideV + (2.0 * sideR2 + sideT) * sideR1) + (level - sideS) * sideT * sideV;
				}
				break;
			}
			case TankShapeIdentificator.Rectangular_Vertical_Flat_Slant:
				// The slanted bottom's height is sideR - sideS, so sideS is capped at sideR to
				// keep that height non-negative; when they are equal every level takes the else
				// branch and the tank is a plain box.
				if (sideS > sideR)
				{
					sideS = sideR;
				}
				if (level < sideR - sideS)
				{
					// In the slanted part the wetted width along sideT grows linearly with the
					// level, so the volume grows with its square and reaches half a box at the top
					// of the slant.
					value = Math.Pow(level, 2.0) * sideT / (2.0 * (sideR - sideS)) * sideV;
				}
				else
				{
					value = (sideR - sideS) * sideT / 2.0 * sideV + (level - (sideR - sideS)) * sideT * sideV;
				}
				break;
			}
			// The volume is in cubic meters here; multiplying by the density in kg/m³ gives
			// kilograms, which are then converted to the chosen output unit.
			if (isTableTypeMass)
			{
				value *= unitLibraryService.Convert(densityValue, densityUnit, kgPerCubicMeterId);
				value = HMI.Core.StringToNumberConverterHelper.TruncateDouble(unitLibraryService.Convert(value, kgUnitId, outputConversionUnit), outputDecimalCount);
			}
			else
			{
				value = HMI.Core.StringToNumberConverterHelper.TruncateDouble(unitLibraryService.Convert(value, cubicMeterOutputUnitId, outputConversionUnit), outputDecimalCount);
			}
			// Levels are computed in meters and converted back to the input length unit only for
			// the table entry.
			convertedLevel = HMI.Core.StringToNumberConverterHelper.TruncateDouble(unitLibraryService.Convert(level, meterInputUnitId, inputLengthUnit), inputDecimalCount);
			dataPoints.Add(new ConversionTableDataPoint(convertedLevel, value));
			row++;
			level += levelStep;
		}
		return dataPoints;
	}

	/// <summary>
	/// A frustum of height coneHeight sits under a cylinder of height cylinderHeight; the diameter
	/// changes linearly from bottomDiameter at level 0 to diameter at the cone top. The frustum
	/// volume is π/12·h·(D1² + D1·D2 + D2²). Example: bottom 0.2, top 1.0, cone height 0.5 and
	/// level 0.25 give a 0.6 diameter and about 0.034 m³.
	/// </summary>
	private double CalculateConicalBottomTankVolume(double cylinderHeight, double coneHeight, double bottomDiameter, double diameter, double level)
	{
		var cylinderVolume = 0.0;
		var coneDiameter = 0.0;
		var coneVolume = 0.0;
		if (level <= coneHeight)
		{
			coneDiameter = 0.0;
			// Both branches interpolate the same line, written for a widening and for a narrowing
			// cone.
			if (diameter > bottomDiameter)
			{
				coneDiameter = bottomDiameter + (diameter - bottomDiameter) / coneHeight * level;
				coneVolume = 0.2617993877991494 * level * (bottomDiameter * bottomDiameter + bottomDiameter * coneDiameter + coneDiameter * coneDiameter);
			}
			else
			{
				coneDiameter = bottomDiameter - (bottomDiameter - diameter) / coneHeight * level;
				coneVolume = 0.2617993877991494 * level * (bottomDiameter * bottomDiameter + bottomDiameter * coneDiameter + coneDiameter * coneDiameter);
			}
		}
		else if (diameter > bottomDiameter)
		{
			coneVolume = 0.2617993877991494 * coneHeight * (diameter * diameter + diameter * bottomDiameter + bottomDiameter * bottomDiameter);
		}
		else
		{
			coneVolume = 0.2617993877991494 * coneHeight * (bottomDiameter * bottomDiameter + bottomDiameter * diameter + diameter * diameter);
		}
		// Above the cone the cylinder adds π/4·D² per meter of fill, capped at the cylinder
		// height.
		if (level > coneHeight)
		{
			var cylinderLevel = level - coneHeight;
			if (cylinderLevel < cylinderHeight)
			{
				cylinderVolume = 0.7853981633974483 * (diameter * diameter * cylinderLevel);
			}
			else
			{
				cylinderVolume = 0.7853981633974483 * (diameter * diameter * cylinderHeight);
			}
		}
		return coneVolume + cylinderVolume;
	}

	/// <summary>
	/// A bottom section of height totalHeight - upperHeight sits under a straight cylinder, and
	/// bottomDiameter is not read. When full, the bottom holds π/8·D²·h, half of a cylinder of the
	/// same height.
	/// </summary>
	private double CalculateRoundBottomTankVolume(double totalHeight, double upperHeight, double bottomDiameter, double diameter, double level)
	{
		var cylinderVolume = 0.0;
		var bottomLevel = 0.0;
		var bottomVolume = 0.0;
		var fillRatio = 0.0;
		var angle = 0.0;
		var root = 0.0;
		var factor = 0.0;
		bottomLevel = level;
		if (bottomLevel == 0.0)
		{
			return 0.0;
		}
		// No bottom section, so the tank is a plain cylinder.
		if (totalHeight == upperHeight)
		{
			return 0.7853981633974483 * (diameter * diameter * level);
		}
		if (bottomLevel < totalHeight - upperHeight)
		{
			if (bottomLevel >= 0.0)
			{
				var ratio = bottomLevel / (totalHeight - upperHeight);
				fillRatio = bottomLevel / (totalHeight - upperHeight);
				angle = Math.Acos(1.0 - 2.0 * fillRatio);
				root = Math.Sqrt(fillRatio - fillRatio * fillRatio);
				// ratio and fillRatio are equal, so the leading quotient is one third; at
				// fillRatio 1 the root is 0 and the angle π, giving π/8, the full-bottom factor,
				// so the volume is continuous at the top of the bottom section.
				factor = ratio / (3.0 * fillRatio) * (root * (0.75 - root * root) + 0.75 * (fillRatio - 0.5) * angle);
				bottomVolume = factor * (diameter * diameter * (totalHeight - upperHeight));
			}
			else
			{
				bottomVolume = 0.0;
			}
		}
		else
		{
			bottomVolume = 0.39269908169872414 * (diameter * diameter) * (totalHeight - upperHeight);
		}
		// The cylinder part is not capped at upperHeight; the caller's top level is totalHeight.
		if (level > totalHeight - upperHeight)
		{
			var cylinderLevel = level - (totalHeight - upperHeight);
			cylinderVolume = 0.7853981633974483 * (diameter * diameter * cylinderLevel);
		}
		return bottomVolume + cylinderVolume;
	}

	private double CalculateCylinderWithHeadsVolume(double level, HeadType leftHead, HeadType rightHead)
	{
		// Shifts the table level, measured from the tank bottom, to a level measured from the axis
		// midpoint: horizontal tanks subtract the radius, upright ones half the shell plus the
		// lower head depth.
		return CalculateVolumeAtLevel(level - leftHeadOffset, leftHead, rightHead);
	}

	private double CalculateVolumeAtLevel(double level, HeadType leftHead, HeadType rightHead)
	{
		// A NaN level, as from a NaN offset, is passed straight out.
		if (double.IsNaN(level))
		{
			return level;
		}
		// The left head is the lower one when upright; the three pieces are integrated over
		// adjoining axial spans and summed.
		var leftHeadVolume = CalculateHeadVolume(-halfCylinderLength - leftHeadDepth, -halfCylinderLength, false, level, leftHead, leftHeadDepth, leftDishRadius);
		var shellVolume = CalculateShellVolume(-halfCylinderLength, halfCylinderLength, level);
		var rightHeadVolume = CalculateHeadVolume(halfCylinderLength, halfCylinderLength + rightHeadDepth, true, level, rightHead, rightHeadDepth, rightDishRadius);
		return leftHeadVolume + shellVolume + rightHeadVolume;
	}

	/// <summary>
	/// Overwrites every geometry field. A spherical head size at least the shell radius is read as
	/// the dish radius and the depth is derived from it; otherwise the size is the depth and the
	/// dish radius is derived.
	/// </summary>
	private void InitializeCylinderGeometry(HeadType leftHead, HeadType rightHead, double leftHeadSize, double rightHeadSize, double tankRadius, double length, double angle)
	{
		tiltAngle = angle;
		tiltAngleRadians = angle * 0.017453292519943295;
		radius = tankRadius;
		cylinderLength = length;
		halfCylinderLength = cylinderLength * 0.5;
		if (leftHead == HeadType.Spherical && leftHeadSize >= radius)
		{
			leftDishRadius = leftHeadSize;
			// Example: radius 1 and dish radius 2 give a cap depth of 2 - √3 ≈ 0.268; a dish
			// radius equal to the radius gives depth 1, a hemisphere.
			leftHeadDepth = CalculateCapHeight(radius, leftHeadSize);
		}
		else
		{
			leftHeadDepth = leftHeadSize;
			// Example: radius 1 and depth 0.5 give a dish radius of (1 + 0.25) / 1 = 1.25; a zero
			// depth yields NaN, which flat heads never read.
			leftDishRadius = CalculateSphereRadius(radius, leftHeadDepth);
		}
		if (rightHead == HeadType.Spherical && rightHeadSize >= radius)
		{
			rightDishRadius = rightHeadSize;
			rightHeadDepth = CalculateCapHeight(radius, rightHeadSize);
		}
		else
		{
			rightHeadDepth = rightHeadSize;
			rightDishRadius = CalculateSphereRadius(radius, rightHeadDepth);
		}
		tiltSin = Math.Sin(tiltAngleRadians);
		tiltCos = Math.Cos(tiltAngleRadians);
		tiltTan = Math.Tan(tiltAngleRadians);
		// At the 0 and 90 degree tilts this class passes, the offset is returned before the head
		// type is consulted.
		leftHeadOffset = CalculateHeadOffset(true, leftHeadType, leftHeadDepth, leftDishRadius);
		rightHeadOffset = CalculateHeadOffset(false, rightHeadType, rightHeadDepth, rightDishRadius);
		totalHeadOffset = leftHeadOffset + rightHeadOffset;
		totalLength = cylinderLength + leftHeadDepth + rightHeadDepth;
	}

	/// <summary>
	/// Integrates a head's filled volume with the midpoint rule: the span is cut into
	/// headSliceCount slices, each slice's circle radius comes from the head profile, and the
	/// circle segments under the liquid are summed and multiplied by the slice width.
	/// </summary>
	private double CalculateHeadVolume(double start, double end, bool isRightHead, double level, HeadType headType, double headDepth, double dishRadius)
	{
		if (headDepth == 0.0 || end - start == 0.0)
		{
			return 0.0;
		}
		if (headType == HeadType.Flat)
		{
			return 0.0;
		}
		var volume = 0.0;
		var sign = 1.0;
		// A negative depth turns the head inward; its volume is computed from the absolute depth
		// and subtracted.
		if (headDepth < 0.0)
		{
			sign = -sign;
			headDepth = -headDepth;
		}
		var startLevel = level - tiltSin * start;
		var endLevel = level - tiltSin * end;
		// The liquid is at least one radius above the axis at both ends, so the head is full and
		// the closed form is used.
		if (startLevel >= radius && endLevel >= radius)
		{
			return CalculateFullHeadVolume(headType, headDepth) * sign;
		}
		if (startLevel <= -radius && endLevel <= -radius)
		{
			return 0.0;
		}
		var sliceCount = headSliceCount;
		var distance = 0.0;
		var position = 0.0;
		var sliceLevel = 0.0;
		if (start > end)
		{
			var swap = start;
			start = end;
			end = swap;
		}
		var sliceRadius = 0.0;
		var remaining = 0.0;
		var radiusPerDepth = radius / headDepth;
		var doubleDepth = headDepth * 2.0;
		var headLength = end - start;
		var sliceWidth = headLength / sliceCount;
		var halfSliceWidth = sliceWidth * 0.5;
		var offset = 0.0;
		switch (headType)
		{
		case HeadType.Elliptical:
			// The left head's span starts at its outer tip and the right head's at the shell
			// joint, so the offset puts both on the same 0 to 2·depth profile.
			if (!isRightHead)
			{
				offset = 0.0;
			}
			else
			{
				offset = headDepth;
			}
			for (int i = 0; i <= sliceCount - 1; i++)
			{
				position = halfSliceWidth + i * sliceWidth;
				distance = position + offset;
				remaining = doubleDepth - distance;
				// Ellipse profile r·√(x·(2d - x))/d: 0 at a tip (x = 0 or 2d) and the full radius
				// at x = d, the joint with the shell.
				sliceRadius = Math.Sqrt(remaining * distance) * radiusPerDepth;
				// sliceLevel is the liquid height above the slice centre; dividing by tiltCos
				// gives that height within the tilted slice plane.
				sliceLevel = level - tiltSin * (position + start);
				volume += CalculateCircleSegmentArea(sliceRadius, sliceLevel / tiltCos);
			}
			break;
		case HeadType.Conical:
			if (!isRightHead)
			{
				offset = 0.0;
			}
			else
			{
				offset = headDepth;
			}
			for (int i = 0; i <= sliceCount - 1; i++)
			{
				position = halfSliceWidth + i * sliceWidth;
				distance = position + offset;
				remaining = doubleDepth - distance;
				// The radius rises linearly from 0 at the tip to the shell radius at the joint.
				if (remaining < distance)
				{
					sliceRadius = remaining * radiusPerDepth;
				}
				else
				{
					sliceRadius = distance * radiusPerDepth;
				}
				sliceLevel = level - tiltSin * (position + start);
				volume += CalculateCircleSegmentArea(sliceRadius, sliceLevel / tiltCos);
			}
			break;
		case HeadType.Spherical:
		{
			if (isRightHead)
			{
				// Distance is measured from the sphere centre, so √(R² - distance²) is 0 at the
				// tip and the shell radius at the joint when the depth is the cap height of that
				// dish.
				offset = dishRadius - headLength;
			}
			else
			{
				offset = -dishRadius;
			}
			var dishRadiusSquared = dishRadius * dishRadius;
			for (int i = 0; i <= sliceCount - 1; i++)
			{
				position = halfSliceWidth + i * sliceWidth;
				distance = position + offset;
				sliceRadius = Math.Sqrt(dishRadiusSquared - distance * distance);
				sliceLevel = level - tiltSin * (position + start);
				volume += CalculateCircleSegmentArea(sliceRadius, sliceLevel / tiltCos);
			}
			break;
		}
		}
		volume *= sliceWidth * sign;
		return volume;
	}

	/// <summary>
	/// Upright shells use a straight disc stack, horizontal ones a single segment slice times the
	/// length, and other tilts the midpoint rule with shellSliceCount slices.
	/// </summary>
	private double CalculateShellVolume(double start, double end, double level)
	{
		var volume = 0.0;
		var sign = 1.0;
		if (cylinderLength == 0.0 || end - start == 0.0)
		{
			return 0.0;
		}
		if (cylinderLength < 0.0)
		{
			sign = -sign;
		}
		if (start > end)
		{
			var swap = start;
			start = end;
			end = swap;
		}
		var startLevel = level - tiltSin * start;
		var endLevel = level - tiltSin * end;
		if (startLevel >= radius && endLevel >= radius)
		{
			return CalculateCylinderVolume(radius, cylinderLength);
		}
		if (startLevel <= -radius && endLevel <= -radius)
		{
			return 0.0;
		}
		if (tiltAngle == 90.0)
		{
			// The level is clamped to the shell span, so a fill below the shell gives 0 and one
			// above it gives the whole shell.
			level = Math.Min(level, end);
			level = Math.Max(level, start);
			return Math.PI * radius * radius * (level - start);
		}
		var sliceCount = 0;
		if (tiltAngle == 0.0)
		{
			// Horizontal: every slice has the same wetted segment, so one slice over the whole
			// length is exact.
			sliceCount = 1;
		}
		else
		{
			sliceCount = shellSliceCount;
		}
		var position = 0.0;
		var sliceLevel = 0.0;
		var sliceWidth = (end - start) / sliceCount;
		var halfSliceWidth = sliceWidth * 0.5;
		for (int i = 0; i <= sliceCount - 1; i++)
		{
			position = halfSliceWidth + i * sliceWidth;
			sliceLevel = level - tiltSin * (position + start);
			volume += CalculateCircleSegmentArea(radius, sliceLevel / tiltCos);
		}
		volume *= sliceWidth * sign;
		return volume;
	}

	/// <summary>
	/// Height from the tank's lowest point to the axis midpoint: half the shell plus the head depth
	/// when upright, the radius when horizontal, and otherwise the projected shell, radius and head
	/// extents; unknown head types give NaN.
	/// </summary>
	private double CalculateHeadOffset(bool isLeftHead, HeadType headType, double headDepth, double dishRadius)
	{
		if (tiltAngle == 90.0)
		{
			return halfCylinderLength + headDepth;
		}
		if (tiltAngle == 0.0)
		{
			return radius;
		}
		var radiusProjection = radius * tiltCos;
		var shellProjection = halfCylinderLength * tiltSin;
		if (headDepth == 0.0)
		{
			return shellProjection + radiusProjection;
		}
		var depthProjection = headDepth * tiltSin;
		switch (headType)
		{
		case HeadType.Elliptical:
			return shellProjection + radiusProjection + Math.Sqrt(radiusProjection * radiusProjection + depthProjection * depthProjection) - radius * tiltCos;
		case HeadType.Conical:
		{
			depthProjection -= radiusProjection;
			if (depthProjection > 0.0)
			{
				return shellProjection + radiusProjection + depthProjection;
			}
			return shellProjection + radiusProjection;
		}
		case HeadType.Spherical:
		{
			var isDishInside = dishRadius < halfCylinderLength;
			var limitAngle = Math.Atan(halfCylinderLength / radius);
			if (isDishInside)
			{
				var projection = 0.0;
				if (radiusProjection > headDepth)
				{
					projection = radiusProjection;
				}
				else
				{
					projection = headDepth;
				}
				return shellProjection + projection;
			}
			if (tiltAngleRadians < limitAngle)
			{
				return shellProjection + radiusProjection;
			}
			var tiltedDepth = headDepth * tiltSin;
			var tiltedRadius = radius * tiltCos;
			var height = Math.Sqrt(tiltedDepth * tiltedDepth + tiltedRadius * tiltedRadius);
			return shellProjection + height;
		}
		default:
			return double.NaN;
		}
	}

	private double CalculateCylinderVolume(double cylinderRadius, double length)
	{
		return Math.PI * cylinderRadius * cylinderRadius * length;
	}

	private double CalculateCapHeight(double baseRadius, double sphereRadius)
	{
		// Height of a cap with base radius a on a sphere of radius R: R - √(R² - a²).
		return sphereRadius - Math.Sqrt(sphereRadius * sphereRadius - baseRadius * baseRadius);
	}

	private double CalculateSphereRadius(double baseRadius, double capHeight)
	{
		// Inverse of CalculateCapHeight: a cap of height h and base radius a lies on a sphere of
		// radius (a² + h²)/(2h); a non-positive height gives NaN.
		if (capHeight > 0.0)
		{
			return (baseRadius * baseRadius + capHeight * capHeight) / (2.0 * capHeight);
		}
		return double.NaN;
	}

	private double CalculateFullHeadVolume(HeadType headType, double headDepth)
	{
		// Full head volume on a shell of the current radius: two thirds of the enclosing cylinder
		// for a half-ellipsoid, one third for a cone, and the cap formula π/6·(3a² + h²)·h for a
		// spherical dish.
		switch (headType)
		{
		case HeadType.Flat:
			return 0.0;
		case HeadType.Elliptical:
			return Math.PI * radius * radius * headDepth * 2.0 / 3.0;
		case HeadType.Conical:
			return Math.PI * radius * radius * headDepth * 1.0 / 3.0;
		case HeadType.Spherical:
			return 0.5235987755982988 * (3.0 * radius * radius + headDepth * headDepth) * headDepth;
		default:
			return double.NaN;
		}
	}

	private double CalculateCircleSegmentArea(double circleRadius, double level)
	{
		// Area of the circle below a chord at signed distance level from the centre. Example:
		// level 0 gives πr²/2, level r gives πr² and level -r gives 0; levels outside that range
		// give 0 or the full disc, and a zero radius gives 0.
		if (level < -circleRadius || circleRadius <= 0.0)
		{
			return 0.0;
		}
		if (level > circleRadius)
		{
			return Math.PI * circleRadius * circleRadius;
		}
		return circleRadius * circleRadius * Math.Acos(-level / circleRadius) + level * Math.Sqrt(circleRadius * circleRadius - level * level);
	}

	/// <summary>
	/// Flat heads add no volume; each other kind selects a slice profile in CalculateHeadVolume and
	/// a full volume in CalculateFullHeadVolume.
	/// </summary>
	private enum HeadType
	{
		Flat,
		Elliptical,
		Conical,
		Spherical
	}
}
