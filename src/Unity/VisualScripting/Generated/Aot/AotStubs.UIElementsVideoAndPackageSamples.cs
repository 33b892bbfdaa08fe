/*
 * Holds static stub methods whose bodies exist only to reference code. Each stub applies a
 * UnityEngine.Object operator (the implicit bool conversion, == or !=) to default values, builds a
 * StaticFunctionInvoker whose generic arguments match that operator's types, and calls its Invoke
 * in two shapes. Every local is typed as UnityEngine.Object, so the operators bound are
 * UnityEngine.Object's own whatever type the method name mentions, and each trio of stubs makes
 * the same three references. The [Preserve] attribute keeps each stub, and what its body mentions,
 * from removal by Unity's managed code stripping, which matters on ahead-of-time platforms that
 * cannot produce code at runtime. No stub touches shared state or depends on the order of calls.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// [Preserve] keeps this method through stripping even though nothing in this class calls
		/// it. Removing the attribute or the method can let the operator and invoker references
		/// below be stripped from a build.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UIElements_PanelSettings_op_Implicit()
		{
			// default(UnityEngine.Object) is null, so each stub works on null references. The
			// value never matters, only the static type, which decides which operator and which
			// generic instantiation the code binds to.
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The bool cast selects UnityEngine.Object's implicit conversion and makes that
			// operator a referenced method. For the null local it yields false, so v2 is false
			// here.
			var v2 = (bool)arg0;
			// The generic arguments <UnityEngine.Object, bool> mirror the conversion operator: one
			// UnityEngine.Object parameter and a bool result. This makes the invoker instantiation
			// for that exact signature part of the referenced code.
			var e0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// Invoke gets a leading null followed by the typed argument, which references this
			// instantiation's Invoke for the one-argument shape.
			e0.Invoke(null, arg0);
			// This second call passes only the leading null, a separate call shape, so it is
			// referenced as well. Like everything here, it runs only if the stub itself is run.
			e0.Invoke(null);
		}

		/// <summary>
		/// Same pattern as the conversion stub, applied to the two-operand equality operator.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UIElements_PanelSettings_op_Equality()
		{
			// Two null UnityEngine.Object locals supply both operand types for the binary
			// operator.
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Because both sides are typed UnityEngine.Object, == binds to UnityEngine.Object's
			// overload rather than plain reference equality on object. With two nulls it yields
			// true.
			var v3 = arg0 == arg1;
			// Three generic arguments: the two operand types, then the bool result.
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The typed call passes both operands after the leading null, matching the
			// two-parameter shape of this instantiation.
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_UIElements_PanelSettings_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// != binds to UnityEngine.Object's inequality operator. With both operands null, v3 is
			// false, the negation of the equality stub's result for the same inputs.
			var v3 = arg0 != arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		/// <summary>
		/// From here on, each named type gets the same three stubs. The name changes, but the
		/// locals stay UnityEngine.Object, so UIDocument's stubs reference exactly what
		/// PanelSettings' stubs did.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UIElements_UIDocument_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var v2 = (bool)arg0;
			var e0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			e0.Invoke(null, arg0);
			e0.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_UIElements_UIDocument_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 == arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_UIElements_UIDocument_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 != arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		/// <summary>
		/// No stub calls another, so editing one trio leaves every other trio as it was. A change
		/// meant for all of them has to be repeated in each one.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UIElements_StyleSheet_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var v2 = (bool)arg0;
			var e0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			e0.Invoke(null, arg0);
			e0.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_UIElements_StyleSheet_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 == arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_UIElements_StyleSheet_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 != arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		/// <summary>
		/// Even if ThemeStyleSheet declared operators of its own, they would not be chosen here. C#
		/// overload resolution uses the static type of the locals, which is UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UIElements_ThemeStyleSheet_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var v2 = (bool)arg0;
			var e0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			e0.Invoke(null, arg0);
			e0.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_UIElements_ThemeStyleSheet_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 == arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_UIElements_ThemeStyleSheet_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 != arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_UIElements_PanelTextSettings_op_Implicit()
		{
			// As in every stub, the local is null and no instance of the named type is ever
			// created. The method needs no scene, asset or object to exist.
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var v2 = (bool)arg0;
			var e0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			e0.Invoke(null, arg0);
			e0.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_UIElements_PanelTextSettings_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 == arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_UIElements_PanelTextSettings_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 != arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		/// <summary>
		/// No stub takes parameters or returns a value. So the only effects of running one come
		/// from the invoker constructor and the Invoke calls receiving nulls, since the operator
		/// results are discarded.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UIElements_VisualTreeAsset_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// Same conversion and same false result for null as every other conversion stub. Only
			// the enclosing method's name ties it to VisualTreeAsset.
			var v2 = (bool)arg0;
			var e0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			e0.Invoke(null, arg0);
			e0.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_UIElements_VisualTreeAsset_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 == arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_UIElements_VisualTreeAsset_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 != arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		/// <summary>
		/// WheelCollider, and the types after it, are outside the UIElements group, yet the body is
		/// unchanged. The grouping lives only in the method names.
		/// </summary>
		[Preserve]
		public static void UnityEngine_WheelCollider_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var v2 = (bool)arg0;
			var e0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			e0.Invoke(null, arg0);
			e0.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_WheelCollider_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Equality on two null UnityEngine.Object values, true as in the other equality stubs.
			// The WheelCollider type itself is never referenced.
			var v3 = arg0 == arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_WheelCollider_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 != arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		/// <summary>
		/// The two video types follow the same trio pattern. Their stubs do not reference VideoClip
		/// or VideoPlayer, only UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Video_VideoClip_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var v2 = (bool)arg0;
			var e0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			e0.Invoke(null, arg0);
			e0.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Video_VideoClip_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 == arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Video_VideoClip_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 != arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Video_VideoPlayer_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// A null UnityEngine.Object converts to false.
			var v2 = (bool)arg0;
			var e0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			e0.Invoke(null, arg0);
			e0.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Video_VideoPlayer_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 == arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Video_VideoPlayer_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 != arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		/// <summary>
		/// WindZone's trio keeps the same order as the others: conversion, then equality, then
		/// inequality.
		/// </summary>
		[Preserve]
		public static void UnityEngine_WindZone_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var v2 = (bool)arg0;
			var e0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			e0.Invoke(null, arg0);
			e0.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_WindZone_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 == arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_WindZone_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 != arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		/// <summary>
		/// From CanvasScreenSpaceScaler onward, the method names carry no namespace prefix, unlike
		/// the UnityEngine ones above. The bodies are identical regardless.
		/// </summary>
		[Preserve]
		public static void CanvasScreenSpaceScaler_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var v2 = (bool)arg0;
			var e0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			e0.Invoke(null, arg0);
			e0.Invoke(null);
		}

		[Preserve]
		public static void CanvasScreenSpaceScaler_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 == arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void CanvasScreenSpaceScaler_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 != arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		/// <summary>
		/// CanvasWorldScaler's trio mirrors the one just above. Both end up referencing the same
		/// UnityEngine.Object operators and the same two StaticFunctionInvoker instantiations.
		/// </summary>
		[Preserve]
		public static void CanvasWorldScaler_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var v2 = (bool)arg0;
			var e0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			e0.Invoke(null, arg0);
			e0.Invoke(null);
		}

		[Preserve]
		public static void CanvasWorldScaler_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 == arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void CanvasWorldScaler_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 != arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		/// <summary>
		/// PixelPerfectCamera and PixelPerfectCameraEditor each get their own trio under different
		/// names. Because the bodies are typed as UnityEngine.Object, both trios make the same
		/// references.
		/// </summary>
		[Preserve]
		public static void PixelPerfectCamera_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var v2 = (bool)arg0;
			var e0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			e0.Invoke(null, arg0);
			e0.Invoke(null);
		}

		[Preserve]
		public static void PixelPerfectCamera_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 == arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void PixelPerfectCamera_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 != arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void PixelPerfectCameraEditor_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var v2 = (bool)arg0;
			var e0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			e0.Invoke(null, arg0);
			e0.Invoke(null);
		}

		[Preserve]
		public static void PixelPerfectCameraEditor_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 == arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The typed Invoke receives the two null operands; whatever StaticFunctionInvoker does
			// with them is decided by that class, not by this stub.
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void PixelPerfectCameraEditor_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 != arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		/// <summary>
		/// PixelSnap's stubs repeat the trio once more. Changing the static type of arg0 or arg1
		/// here would change which operator and which invoker instantiation get referenced.
		/// </summary>
		[Preserve]
		public static void PixelSnap_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var v2 = (bool)arg0;
			var e0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			e0.Invoke(null, arg0);
			e0.Invoke(null);
		}

		[Preserve]
		public static void PixelSnap_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 == arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void PixelSnap_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 != arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		/// <summary>
		/// Scroller's trio follows the same conversion, equality and inequality pattern with
		/// UnityEngine.Object locals.
		/// </summary>
		[Preserve]
		public static void Scroller_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var v2 = (bool)arg0;
			var e0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			e0.Invoke(null, arg0);
			e0.Invoke(null);
		}

		[Preserve]
		public static void Scroller_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 == arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void Scroller_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// With both locals null, != yields false here as in every inequality stub.
			var v3 = arg0 != arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		/// <summary>
		/// The three SerializedDictionarySample trios appear in the order Sample, SampleThree,
		/// SampleTwo. The order has no effect, since no stub depends on another.
		/// </summary>
		[Preserve]
		public static void AYellowpaper_SerializedCollections_SerializedDictionarySample_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var v2 = (bool)arg0;
			var e0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			e0.Invoke(null, arg0);
			e0.Invoke(null);
		}

		[Preserve]
		public static void AYellowpaper_SerializedCollections_SerializedDictionarySample_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 == arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void AYellowpaper_SerializedCollections_SerializedDictionarySample_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 != arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void AYellowpaper_SerializedCollections_SerializedDictionarySampleThree_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The cast gives false for the null local, as in the earlier conversion stubs.
			var v2 = (bool)arg0;
			var e0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			e0.Invoke(null, arg0);
			e0.Invoke(null);
		}

		[Preserve]
		public static void AYellowpaper_SerializedCollections_SerializedDictionarySampleThree_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 == arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void AYellowpaper_SerializedCollections_SerializedDictionarySampleThree_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 != arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		/// <summary>
		/// The final trio repeats the pattern once more. Adding a stub for another type means
		/// copying the same three bodies under new names, each with [Preserve], or the new stub can
		/// be stripped.
		/// </summary>
		[Preserve]
		public static void AYellowpaper_SerializedCollections_SerializedDictionarySampleTwo_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var v2 = (bool)arg0;
			var e0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			e0.Invoke(null, arg0);
			e0.Invoke(null);
		}

		[Preserve]
		public static void AYellowpaper_SerializedCollections_SerializedDictionarySampleTwo_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var v3 = arg0 == arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			e1.Invoke(null);
		}

		[Preserve]
		public static void AYellowpaper_SerializedCollections_SerializedDictionarySampleTwo_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// The last inequality stub: two nulls compared with UnityEngine.Object's !=, giving
			// false.
			var v3 = arg0 != arg1;
			var e1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			e1.Invoke(null, arg0, arg1);
			// This closing call with only the leading null completes the last stub.
			e1.Invoke(null);
		}
	}
}
