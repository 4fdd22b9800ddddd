/*
 * Lists the views offered for preview images, each with a display label through Description.
 */
using System.ComponentModel;

namespace BrineRen.SelroMex.Enums
{
	public enum PreviewImageViewOptions
	{
		/// <summary>
		/// Values 1 to 8 are 3D corner views, top ones first and then bottom ones, each set turning
		/// round the sides in the same order.
		/// </summary>
		[Description("3D View: Top, Front, Right")]
		TopFrontRight = 1,

		[Description("3D View: Top, Right, Back")]
		TopRightBack = 2,

		[Description("3D View: Top, Back, Left")]
		TopBackLeft = 3,

		[Description("3D View: Top, Left, Front")]
		TopLeftFront = 4,

		[Description("3D View: Bottom, Front, Right")]
		BottomFrontRight = 5,

		[Description("3D View: Bottom, Right, Back")]
		BottomRightBack = 6,

		[Description("3D View: Bottom , Back, Left")]
		BottomBackLeft = 7,

		[Description("3D View: Bottom, Left, Front")]
		BottomLeftFront = 8,

		/// <summary>
		/// Values 9 to 14 are flat views: two plans, then four elevations.
		/// </summary>
		[Description("Plan - Floor")]
		FloorPlan = 9,
		
		[Description("Plan - Ceiling")]
		CeilingPlan = 10,

		[Description("Elevation - Front")]
		FrontElevation = 11,

		[Description("Elevation - Back")]
		BackElevation = 12,

		[Description("Elevation - Left")]
		LeftElevation = 13,

		[Description("Elevation - Right")]
		RightElevation = 14,
	}
}
