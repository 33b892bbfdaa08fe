/*
 * Ensures that ahead-of-time builds keep compiled code for the three operators UnityEngine.Object
 * defines (conversion to bool, == and !=) and for the StaticFunctionInvoker instantiations that
 * wrap them, in nineteen groups of three methods, one group per Unity type. Every method follows
 * one pattern: declare null UnityEngine.Object locals, apply the operator directly so the call
 * appears in compiled code, then build a StaticFunctionInvoker over the same signature and call
 * two of its Invoke overloads. No method returns a value or shares state, and every result is
 * dropped, so the methods need no call order; what counts is that the references exist and that
 * Preserve keeps them through stripping.
 */
using System;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.SceneManagement;
using Unity.VisualScripting.Dependencies.NCalc;

namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Preserve tells Unity's managed code stripping to keep this method, so the operator and
		/// generic invoker it references survive into the build together with it.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_PhysicsMaterial2D_op_Implicit()
		{
			// The default of a class type is null, so arg0 refers to no object; only its static
			// type matters, because that type decides which operator the next line binds to.
			UnityEngine.Object arg0 = default;
			// arg0 is typed UnityEngine.Object, so this binds Object's implicit bool conversion,
			// which PhysicsMaterial2D inherits; on null or a destroyed object it yields false, and
			// temp is discarded.
			var temp = (System.Boolean)arg0;
			// The local reuses the method's name, which C# allows because a local hides the member
			// inside the body; the closed type StaticFunctionInvoker<Object, Boolean> mirrors the
			// conversion's one-in, one-out signature, and the constructor receives default (null).
			var UnityEngine_PhysicsMaterial2D_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			// References the Invoke overload that takes default plus the single operand, so that
			// overload on this closed generic type gets compiled code as well.
			UnityEngine_PhysicsMaterial2D_op_Implicit.Invoke(default, arg0);
			// The one-value Invoke overload is a separate method of the same closed type, so it
			// must be named separately to be kept.
			UnityEngine_PhysicsMaterial2D_op_Implicit.Invoke(default);
		}
	
		/// <summary>
		/// Equality stub for PhysicsMaterial2D, following the conversion stub's steps with two
		/// operands in place of one.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_PhysicsMaterial2D_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// Object's == compares whether both sides refer to the same live object; with two
			// nulls, as here, it returns true, and the result is thrown away.
			var temp = arg0 == arg1;
			// Three type arguments, two Object operands and a Boolean result, match the signature
			// of == and differ from the two-argument invoker used for the conversion.
			var UnityEngine_PhysicsMaterial2D_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			// Passes default followed by both operands, so the arity of this Invoke call matches
			// the invoker's two operand type arguments.
			UnityEngine_PhysicsMaterial2D_op_Equality.Invoke(default, arg0, arg1);
			UnityEngine_PhysicsMaterial2D_op_Equality.Invoke(default);
		}
	
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_PhysicsMaterial2D_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// != on Object is the negation of its ==, so two null operands give false here.
			var temp = arg0 != arg1;
			var UnityEngine_PhysicsMaterial2D_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_PhysicsMaterial2D_op_Inequality.Invoke(default, arg0, arg1);
			UnityEngine_PhysicsMaterial2D_op_Inequality.Invoke(default);
		}
	
		/// <summary>
		/// SpriteMask group, identical in body to the PhysicsMaterial2D group: each operand is
		/// still typed UnityEngine.Object, so the same operator is referenced again.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_SpriteMask_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var temp = (System.Boolean)arg0;
			var UnityEngine_SpriteMask_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			UnityEngine_SpriteMask_op_Implicit.Invoke(default, arg0);
			UnityEngine_SpriteMask_op_Implicit.Invoke(default);
		}
	
		/// <summary>
		/// SpriteMask equality, same body as the PhysicsMaterial2D equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_SpriteMask_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 == arg1;
			var UnityEngine_SpriteMask_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_SpriteMask_op_Equality.Invoke(default, arg0, arg1);
			UnityEngine_SpriteMask_op_Equality.Invoke(default);
		}
	
		/// <summary>
		/// SpriteMask inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_SpriteMask_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 != arg1;
			var UnityEngine_SpriteMask_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_SpriteMask_op_Inequality.Invoke(default, arg0, arg1);
			UnityEngine_SpriteMask_op_Inequality.Invoke(default);
		}
	
		/// <summary>
		/// Terrain group; across all nineteen groups the stubs reference only three Object
		/// operators and two StaticFunctionInvoker instantiations.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Terrain_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var temp = (System.Boolean)arg0;
			// Terrain's conversion stub closes the invoker over Object and Boolean, exactly as the
			// earlier conversion stubs do.
			var UnityEngine_Terrain_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Terrain_op_Implicit.Invoke(default, arg0);
			UnityEngine_Terrain_op_Implicit.Invoke(default);
		}
	
		/// <summary>
		/// Terrain equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Terrain_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 == arg1;
			var UnityEngine_Terrain_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Terrain_op_Equality.Invoke(default, arg0, arg1);
			UnityEngine_Terrain_op_Equality.Invoke(default);
		}
	
		/// <summary>
		/// Terrain inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Terrain_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 != arg1;
			var UnityEngine_Terrain_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Terrain_op_Inequality.Invoke(default, arg0, arg1);
			UnityEngine_Terrain_op_Inequality.Invoke(default);
		}
	
		/// <summary>
		/// Tree group, same three operators bound through UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Tree_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			// For a Tree that exists and has not been destroyed, this conversion would yield true;
			// here arg0 is null, so it yields false.
			var temp = (System.Boolean)arg0;
			var UnityEngine_Tree_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Tree_op_Implicit.Invoke(default, arg0);
			UnityEngine_Tree_op_Implicit.Invoke(default);
		}
	
		/// <summary>
		/// Tree equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Tree_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 == arg1;
			// Both operand type arguments are Object rather than Tree, matching the declared type
			// of arg0 and arg1.
			var UnityEngine_Tree_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Tree_op_Equality.Invoke(default, arg0, arg1);
			UnityEngine_Tree_op_Equality.Invoke(default);
		}
	
		/// <summary>
		/// Tree inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Tree_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 != arg1;
			var UnityEngine_Tree_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Tree_op_Inequality.Invoke(default, arg0, arg1);
			UnityEngine_Tree_op_Inequality.Invoke(default);
		}
	
		/// <summary>
		/// TerrainData group; TerrainData derives from UnityEngine.Object, which is why the
		/// Object-typed operands fit it.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_TerrainData_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			// The conversion is bound statically by the compiler, so this line stays a direct call
			// even though arg0 holds null.
			var temp = (System.Boolean)arg0;
			var UnityEngine_TerrainData_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			UnityEngine_TerrainData_op_Implicit.Invoke(default, arg0);
			UnityEngine_TerrainData_op_Implicit.Invoke(default);
		}
	
		/// <summary>
		/// TerrainData equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_TerrainData_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 == arg1;
			var UnityEngine_TerrainData_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_TerrainData_op_Equality.Invoke(default, arg0, arg1);
			UnityEngine_TerrainData_op_Equality.Invoke(default);
		}
	
		/// <summary>
		/// TerrainData inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_TerrainData_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 != arg1;
			// Reuses the two-operand invoker type; changing either type argument would reference a
			// different instantiation than the matching equality stub.
			var UnityEngine_TerrainData_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_TerrainData_op_Inequality.Invoke(default, arg0, arg1);
			UnityEngine_TerrainData_op_Inequality.Invoke(default);
		}
	
		/// <summary>
		/// TerrainLayer group, with the same three-stub layout.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_TerrainLayer_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var temp = (System.Boolean)arg0;
			var UnityEngine_TerrainLayer_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			UnityEngine_TerrainLayer_op_Implicit.Invoke(default, arg0);
			UnityEngine_TerrainLayer_op_Implicit.Invoke(default);
		}
	
		/// <summary>
		/// TerrainLayer equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_TerrainLayer_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 == arg1;
			var UnityEngine_TerrainLayer_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_TerrainLayer_op_Equality.Invoke(default, arg0, arg1);
			UnityEngine_TerrainLayer_op_Equality.Invoke(default);
		}
	
		/// <summary>
		/// TerrainLayer inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_TerrainLayer_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 != arg1;
			var UnityEngine_TerrainLayer_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_TerrainLayer_op_Inequality.Invoke(default, arg0, arg1);
			UnityEngine_TerrainLayer_op_Inequality.Invoke(default);
		}
	
		/// <summary>
		/// TerrainCollider group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_TerrainCollider_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			// Object's bool conversion is the null-or-destroyed check; it is the only conversion
			// any method here references.
			var temp = (System.Boolean)arg0;
			var UnityEngine_TerrainCollider_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			UnityEngine_TerrainCollider_op_Implicit.Invoke(default, arg0);
			UnityEngine_TerrainCollider_op_Implicit.Invoke(default);
		}
	
		/// <summary>
		/// TerrainCollider equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_TerrainCollider_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 == arg1;
			var UnityEngine_TerrainCollider_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_TerrainCollider_op_Equality.Invoke(default, arg0, arg1);
			UnityEngine_TerrainCollider_op_Equality.Invoke(default);
		}
	
		/// <summary>
		/// TerrainCollider inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_TerrainCollider_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 != arg1;
			var UnityEngine_TerrainCollider_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_TerrainCollider_op_Inequality.Invoke(default, arg0, arg1);
			UnityEngine_TerrainCollider_op_Inequality.Invoke(default);
		}
	
		/// <summary>
		/// TextMesh group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_TextMesh_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var temp = (System.Boolean)arg0;
			var UnityEngine_TextMesh_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			// As in every conversion stub, the two-value overload gets default first and the
			// operand second.
			UnityEngine_TextMesh_op_Implicit.Invoke(default, arg0);
			UnityEngine_TextMesh_op_Implicit.Invoke(default);
		}
	
		/// <summary>
		/// TextMesh equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_TextMesh_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 == arg1;
			var UnityEngine_TextMesh_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_TextMesh_op_Equality.Invoke(default, arg0, arg1);
			UnityEngine_TextMesh_op_Equality.Invoke(default);
		}
	
		/// <summary>
		/// TextMesh inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_TextMesh_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 != arg1;
			var UnityEngine_TextMesh_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_TextMesh_op_Inequality.Invoke(default, arg0, arg1);
			UnityEngine_TextMesh_op_Inequality.Invoke(default);
		}
	
		/// <summary>
		/// Font group; the operands remain typed as UnityEngine.Object, as throughout.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Font_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var temp = (System.Boolean)arg0;
			var UnityEngine_Font_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Font_op_Implicit.Invoke(default, arg0);
			UnityEngine_Font_op_Implicit.Invoke(default);
		}
	
		/// <summary>
		/// Font equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Font_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 == arg1;
			var UnityEngine_Font_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Font_op_Equality.Invoke(default, arg0, arg1);
			UnityEngine_Font_op_Equality.Invoke(default);
		}
	
		/// <summary>
		/// Font inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Font_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 != arg1;
			var UnityEngine_Font_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Font_op_Inequality.Invoke(default, arg0, arg1);
			UnityEngine_Font_op_Inequality.Invoke(default);
		}
	
		/// <summary>
		/// GridBrushBase group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_GridBrushBase_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var temp = (System.Boolean)arg0;
			var UnityEngine_GridBrushBase_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			UnityEngine_GridBrushBase_op_Implicit.Invoke(default, arg0);
			UnityEngine_GridBrushBase_op_Implicit.Invoke(default);
		}
	
		/// <summary>
		/// GridBrushBase equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_GridBrushBase_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 == arg1;
			var UnityEngine_GridBrushBase_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_GridBrushBase_op_Equality.Invoke(default, arg0, arg1);
			// The one-value overload is called after the full-arity one in every stub; the two
			// calls are independent, so their order does not matter.
			UnityEngine_GridBrushBase_op_Equality.Invoke(default);
		}
	
		/// <summary>
		/// GridBrushBase inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_GridBrushBase_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 != arg1;
			var UnityEngine_GridBrushBase_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_GridBrushBase_op_Inequality.Invoke(default, arg0, arg1);
			UnityEngine_GridBrushBase_op_Inequality.Invoke(default);
		}
	
		/// <summary>
		/// Tile group, from the UnityEngine.Tilemaps namespace; its method names carry that
		/// namespace to keep them distinct from the other groups.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Tilemaps_Tile_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var temp = (System.Boolean)arg0;
			var UnityEngine_Tilemaps_Tile_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Tilemaps_Tile_op_Implicit.Invoke(default, arg0);
			UnityEngine_Tilemaps_Tile_op_Implicit.Invoke(default);
		}
	
		/// <summary>
		/// Tile equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Tilemaps_Tile_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 == arg1;
			var UnityEngine_Tilemaps_Tile_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Tilemaps_Tile_op_Equality.Invoke(default, arg0, arg1);
			UnityEngine_Tilemaps_Tile_op_Equality.Invoke(default);
		}
	
		/// <summary>
		/// Tile inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Tilemaps_Tile_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 != arg1;
			var UnityEngine_Tilemaps_Tile_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Tilemaps_Tile_op_Inequality.Invoke(default, arg0, arg1);
			UnityEngine_Tilemaps_Tile_op_Inequality.Invoke(default);
		}
	
		/// <summary>
		/// TileBase group, same three operators.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Tilemaps_TileBase_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var temp = (System.Boolean)arg0;
			var UnityEngine_Tilemaps_TileBase_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Tilemaps_TileBase_op_Implicit.Invoke(default, arg0);
			UnityEngine_Tilemaps_TileBase_op_Implicit.Invoke(default);
		}
	
		/// <summary>
		/// TileBase equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Tilemaps_TileBase_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 == arg1;
			var UnityEngine_Tilemaps_TileBase_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Tilemaps_TileBase_op_Equality.Invoke(default, arg0, arg1);
			UnityEngine_Tilemaps_TileBase_op_Equality.Invoke(default);
		}
	
		/// <summary>
		/// TileBase inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Tilemaps_TileBase_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 != arg1;
			var UnityEngine_Tilemaps_TileBase_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Tilemaps_TileBase_op_Inequality.Invoke(default, arg0, arg1);
			UnityEngine_Tilemaps_TileBase_op_Inequality.Invoke(default);
		}
	
		/// <summary>
		/// Tilemap group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Tilemaps_Tilemap_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var temp = (System.Boolean)arg0;
			var UnityEngine_Tilemaps_Tilemap_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Tilemaps_Tilemap_op_Implicit.Invoke(default, arg0);
			UnityEngine_Tilemaps_Tilemap_op_Implicit.Invoke(default);
		}
	
		/// <summary>
		/// Tilemap equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Tilemaps_Tilemap_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 == arg1;
			var UnityEngine_Tilemaps_Tilemap_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Tilemaps_Tilemap_op_Equality.Invoke(default, arg0, arg1);
			UnityEngine_Tilemaps_Tilemap_op_Equality.Invoke(default);
		}
	
		/// <summary>
		/// Tilemap inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Tilemaps_Tilemap_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 != arg1;
			var UnityEngine_Tilemaps_Tilemap_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Tilemaps_Tilemap_op_Inequality.Invoke(default, arg0, arg1);
			UnityEngine_Tilemaps_Tilemap_op_Inequality.Invoke(default);
		}
	
		/// <summary>
		/// TilemapRenderer group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Tilemaps_TilemapRenderer_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var temp = (System.Boolean)arg0;
			var UnityEngine_Tilemaps_TilemapRenderer_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Tilemaps_TilemapRenderer_op_Implicit.Invoke(default, arg0);
			UnityEngine_Tilemaps_TilemapRenderer_op_Implicit.Invoke(default);
		}
	
		/// <summary>
		/// TilemapRenderer equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Tilemaps_TilemapRenderer_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 == arg1;
			var UnityEngine_Tilemaps_TilemapRenderer_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Tilemaps_TilemapRenderer_op_Equality.Invoke(default, arg0, arg1);
			UnityEngine_Tilemaps_TilemapRenderer_op_Equality.Invoke(default);
		}
	
		/// <summary>
		/// TilemapRenderer inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Tilemaps_TilemapRenderer_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 != arg1;
			var UnityEngine_Tilemaps_TilemapRenderer_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Tilemaps_TilemapRenderer_op_Inequality.Invoke(default, arg0, arg1);
			UnityEngine_Tilemaps_TilemapRenderer_op_Inequality.Invoke(default);
		}
	
		/// <summary>
		/// TilemapCollider2D group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Tilemaps_TilemapCollider2D_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var temp = (System.Boolean)arg0;
			var UnityEngine_Tilemaps_TilemapCollider2D_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Tilemaps_TilemapCollider2D_op_Implicit.Invoke(default, arg0);
			UnityEngine_Tilemaps_TilemapCollider2D_op_Implicit.Invoke(default);
		}
	
		/// <summary>
		/// TilemapCollider2D equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Tilemaps_TilemapCollider2D_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 == arg1;
			var UnityEngine_Tilemaps_TilemapCollider2D_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Tilemaps_TilemapCollider2D_op_Equality.Invoke(default, arg0, arg1);
			UnityEngine_Tilemaps_TilemapCollider2D_op_Equality.Invoke(default);
		}
	
		/// <summary>
		/// TilemapCollider2D inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Tilemaps_TilemapCollider2D_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 != arg1;
			var UnityEngine_Tilemaps_TilemapCollider2D_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Tilemaps_TilemapCollider2D_op_Inequality.Invoke(default, arg0, arg1);
			UnityEngine_Tilemaps_TilemapCollider2D_op_Inequality.Invoke(default);
		}
	
		/// <summary>
		/// CanvasGroup group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CanvasGroup_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var temp = (System.Boolean)arg0;
			var UnityEngine_CanvasGroup_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			UnityEngine_CanvasGroup_op_Implicit.Invoke(default, arg0);
			UnityEngine_CanvasGroup_op_Implicit.Invoke(default);
		}
	
		/// <summary>
		/// CanvasGroup equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CanvasGroup_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 == arg1;
			var UnityEngine_CanvasGroup_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_CanvasGroup_op_Equality.Invoke(default, arg0, arg1);
			UnityEngine_CanvasGroup_op_Equality.Invoke(default);
		}
	
		/// <summary>
		/// CanvasGroup inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CanvasGroup_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 != arg1;
			var UnityEngine_CanvasGroup_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_CanvasGroup_op_Inequality.Invoke(default, arg0, arg1);
			UnityEngine_CanvasGroup_op_Inequality.Invoke(default);
		}
	
		/// <summary>
		/// CanvasRenderer group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CanvasRenderer_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var temp = (System.Boolean)arg0;
			var UnityEngine_CanvasRenderer_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			UnityEngine_CanvasRenderer_op_Implicit.Invoke(default, arg0);
			UnityEngine_CanvasRenderer_op_Implicit.Invoke(default);
		}
	
		/// <summary>
		/// CanvasRenderer equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CanvasRenderer_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 == arg1;
			var UnityEngine_CanvasRenderer_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_CanvasRenderer_op_Equality.Invoke(default, arg0, arg1);
			UnityEngine_CanvasRenderer_op_Equality.Invoke(default);
		}
	
		/// <summary>
		/// CanvasRenderer inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CanvasRenderer_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 != arg1;
			var UnityEngine_CanvasRenderer_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_CanvasRenderer_op_Inequality.Invoke(default, arg0, arg1);
			UnityEngine_CanvasRenderer_op_Inequality.Invoke(default);
		}
	
		/// <summary>
		/// Canvas group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Canvas_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var temp = (System.Boolean)arg0;
			var UnityEngine_Canvas_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Canvas_op_Implicit.Invoke(default, arg0);
			UnityEngine_Canvas_op_Implicit.Invoke(default);
		}
	
		/// <summary>
		/// Canvas equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Canvas_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 == arg1;
			var UnityEngine_Canvas_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Canvas_op_Equality.Invoke(default, arg0, arg1);
			UnityEngine_Canvas_op_Equality.Invoke(default);
		}
	
		/// <summary>
		/// Canvas inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Canvas_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 != arg1;
			var UnityEngine_Canvas_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_Canvas_op_Inequality.Invoke(default, arg0, arg1);
			UnityEngine_Canvas_op_Inequality.Invoke(default);
		}
	
		/// <summary>
		/// VectorImage group, from UnityEngine.UIElements; like the others it binds the operators
		/// through UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_VectorImage_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			// Last use of the conversion; as elsewhere temp is unused and exists only so the
			// operator call is compiled.
			var temp = (System.Boolean)arg0;
			var UnityEngine_UIElements_VectorImage_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			UnityEngine_UIElements_VectorImage_op_Implicit.Invoke(default, arg0);
			UnityEngine_UIElements_VectorImage_op_Implicit.Invoke(default);
		}
	
		/// <summary>
		/// VectorImage equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_VectorImage_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 == arg1;
			var UnityEngine_UIElements_VectorImage_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			UnityEngine_UIElements_VectorImage_op_Equality.Invoke(default, arg0, arg1);
			UnityEngine_UIElements_VectorImage_op_Equality.Invoke(default);
		}
	
		/// <summary>
		/// VectorImage inequality stub, the last of the fifty-seven methods, each built on the same
		/// pattern.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_VectorImage_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var temp = arg0 != arg1;
			var UnityEngine_UIElements_VectorImage_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			// Passes default and both null operands, the same three-value call every equality and
			// inequality stub makes.
			UnityEngine_UIElements_VectorImage_op_Inequality.Invoke(default, arg0, arg1);
			UnityEngine_UIElements_VectorImage_op_Inequality.Invoke(default);
		}
	}
}
