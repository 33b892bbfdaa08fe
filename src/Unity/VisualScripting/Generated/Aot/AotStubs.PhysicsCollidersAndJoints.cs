/*
 * Static methods in this file each reference one operator from UnityEngine.Object or RaycastHit2D,
 * together with a StaticFunctionInvoker type closed over that operator's parameter and return
 * types, for physics component types such as colliders, joints, ConstantForce and Rigidbody2D.
 * Each method builds default operands, applies the operator directly, constructs an invoker from a
 * default MethodInfo, and calls Invoke once with the operands and once with only null. No state is
 * shared, no call order matters, and nothing reads the results. The [Preserve] attributes on the
 * class and on every method ask Unity's code stripping to keep these members even though nothing
 * in the file calls them, so the operator and generic instantiation references survive into
 * ahead-of-time builds.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Scripting;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
	[Preserve]
	public partial class AotStubs
	{
		/// <summary>
		/// Stub for equality on CapsuleCollider values. C# resolves this to the op_Equality
		/// declared on UnityEngine.Object, which the collider inherits. The generic arguments
		/// therefore follow that declared signature (two Object parameters and a Boolean result)
		/// rather than the collider type in the method name.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CapsuleCollider_op_Equality()
		{
			// Both operands are default(UnityEngine.Object), which is null for this reference
			// type. Overload resolution depends only on their static type Object, not on the value
			// they hold.
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Writing the operator directly makes the compiler bind to UnityEngine.Object's
			// overloaded ==, not to plain reference comparison. The result is stored in a local
			// that nothing reads.
			System.Boolean returnValue = arg0 == arg1;
			// StaticFunctionInvoker lists the parameter types first and the return type last, so
			// this closes it over (Object, Object) -> Boolean. Changing any argument here would
			// reference a different instantiation than the one the operator's signature calls for.
			// The MethodInfo argument is default, which is null.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			// Invoke is referenced in two shapes, with the operands here and with only the leading
			// null on the next line. Both call forms over this instantiation therefore appear in
			// compiled code.
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// Inequality counterpart of the CapsuleCollider equality stub. Here != binds to
		/// op_Inequality on UnityEngine.Object, and it uses the same three generic arguments
		/// because both operators share one signature.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CapsuleCollider_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Like == above, this binds to the operator overload on UnityEngine.Object rather than
			// to reference comparison, because both operands are statically typed as that class.
			System.Boolean returnValue = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// BoxCollider stub for the implicit Object-to-bool conversion, which Unity treats as an
		/// existence check that is false for null or a destroyed object. With one parameter, the
		/// invoker takes two generic arguments: the Object operand and the Boolean result.
		/// </summary>
		[Preserve]
		public static void UnityEngine_BoxCollider_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// Assigning an Object to a Boolean compiles only through the user-defined implicit
			// conversion, so this line is what references op_Implicit.
			System.Boolean returnValue = arg0;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			// These one-argument and argument-less Invoke calls mirror the two-operand stubs, but
			// over the two-parameter invoker instantiation.
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// BoxCollider equality stub. Its body matches the CapsuleCollider one exactly, since the
		/// operator lives on UnityEngine.Object and the collider type appears only in the method
		/// name.
		/// </summary>
		[Preserve]
		public static void UnityEngine_BoxCollider_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// BoxCollider inequality stub, closing StaticFunctionInvoker over Object, Object and
		/// Boolean for op_Inequality.
		/// </summary>
		[Preserve]
		public static void UnityEngine_BoxCollider_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// SphereCollider existence-check stub. The bool conversion it references is the one
		/// inherited from UnityEngine.Object, so the emitted instantiation does not depend on the
		/// collider type.
		/// </summary>
		[Preserve]
		public static void UnityEngine_SphereCollider_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// SphereCollider equality stub. The operands default to null, and only their declared type
		/// Object steers the compiler to the overloaded operator.
		/// </summary>
		[Preserve]
		public static void UnityEngine_SphereCollider_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// SphereCollider inequality stub, the last of the 3D collider group. It pairs the !=
		/// expression with the three-argument invoker.
		/// </summary>
		[Preserve]
		public static void UnityEngine_SphereCollider_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// ConstantForce is a component rather than a collider, but it inherits the same operators.
		/// This stub references its implicit bool conversion through an Object-typed operand.
		/// </summary>
		[Preserve]
		public static void UnityEngine_ConstantForce_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// ConstantForce equality stub. No type in the body is specific to ConstantForce: every
		/// type comes from the operator's declaring class, UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void UnityEngine_ConstantForce_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// ConstantForce inequality stub. As in the other two-operand stubs, the invoker's last
		/// generic argument is the Boolean result and the first two are the operand types.
		/// </summary>
		[Preserve]
		public static void UnityEngine_ConstantForce_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// Stub for the base Joint component, referencing the existence conversion through
		/// UnityEngine.Object, just as the collider stubs do.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Joint_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// Joint equality stub. The direct == expression and the invoker construction both rely on
		/// the same (Object, Object) -&gt; Boolean shape, so they must change together.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Joint_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// Joint inequality stub, the != companion to the equality stub above, with an identical
		/// invoker instantiation.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Joint_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// HingeJoint existence-check stub. HingeJoint derives from Joint and ultimately from
		/// UnityEngine.Object, so the conversion and generic instantiation it references are the
		/// same as for Joint.
		/// </summary>
		[Preserve]
		public static void UnityEngine_HingeJoint_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// HingeJoint equality stub. Its two Invoke calls reference the operand-carrying form and
		/// the bare form over the three-argument invoker.
		/// </summary>
		[Preserve]
		public static void UnityEngine_HingeJoint_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// HingeJoint inequality stub, matching the equality stub above except for the operator it
		/// applies.
		/// </summary>
		[Preserve]
		public static void UnityEngine_HingeJoint_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// SpringJoint existence-check stub, referencing the Object-to-Boolean conversion and the
		/// two-argument invoker built from a null MethodInfo.
		/// </summary>
		[Preserve]
		public static void UnityEngine_SpringJoint_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// SpringJoint equality stub. The [Preserve] attribute on this method keeps it, and with it
		/// its operator and invoker references, from being removed by code stripping.
		/// </summary>
		[Preserve]
		public static void UnityEngine_SpringJoint_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// SpringJoint inequality stub, using the same three-argument invoker as every other
		/// two-operand Object stub in this file.
		/// </summary>
		[Preserve]
		public static void UnityEngine_SpringJoint_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// FixedJoint existence-check stub. The Boolean local receives the conversion result, which
		/// C# would reject without the user-defined implicit operator.
		/// </summary>
		[Preserve]
		public static void UnityEngine_FixedJoint_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// FixedJoint equality stub. Both operands are null Object references, and the == between
		/// them resolves to the overload rather than reference equality.
		/// </summary>
		[Preserve]
		public static void UnityEngine_FixedJoint_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// FixedJoint inequality stub. It references op_Inequality and the (Object, Object) -&gt;
		/// Boolean invoker in the same order as the equality stub.
		/// </summary>
		[Preserve]
		public static void UnityEngine_FixedJoint_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// CharacterJoint existence-check stub. As with the other joints, the converted operand is
		/// typed as UnityEngine.Object because that class declares the conversion.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CharacterJoint_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// CharacterJoint equality stub, constructing the invoker only after the direct operator
		/// expression, though neither step depends on the other's result.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CharacterJoint_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// CharacterJoint inequality stub. It has the same body as the other joints' inequality
		/// stubs and differs only in its name.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CharacterJoint_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// ConfigurableJoint existence-check stub, the final joint type covered. It uses the
		/// one-operand, two-generic-argument invoker.
		/// </summary>
		[Preserve]
		public static void UnityEngine_ConfigurableJoint_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// ConfigurableJoint equality stub. Both Invoke shapes are called on the invoker so that
		/// each appears for this instantiation.
		/// </summary>
		[Preserve]
		public static void UnityEngine_ConfigurableJoint_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// ConfigurableJoint inequality stub, closing out the joint stubs with the != operator on
		/// UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void UnityEngine_ConfigurableJoint_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// This is the only stub whose operand is a struct. RaycastHit2D declares its own implicit
		/// bool conversion, which reports whether the hit has a collider, so the invoker is closed
		/// over RaycastHit2D and Boolean instead of UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void UnityEngine_RaycastHit2D_op_Implicit()
		{
			// default(RaycastHit2D) is a zero-initialized struct rather than null. As a value type
			// it gets its own generic instantiation, so the Object-based stubs cannot stand for
			// it.
			UnityEngine.RaycastHit2D arg0 = default(UnityEngine.RaycastHit2D);
			// This line compiles only through RaycastHit2D's own conversion operator, because a
			// struct inherits no conversion from UnityEngine.Object.
			System.Boolean returnValue = arg0;
			// The first generic argument is the struct type itself, so this instantiation is
			// separate from every StaticFunctionInvoker<Object, Boolean> in the file.
			StaticFunctionInvoker<UnityEngine.RaycastHit2D, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.RaycastHit2D, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// Rigidbody2D begins the 2D physics group. Its stubs have the same Object-based shape as
		/// the 3D ones because the operators come from the shared base class.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Rigidbody2D_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// Rigidbody2D equality stub. The operands are typed as UnityEngine.Object, not
		/// Rigidbody2D, to match the declared parameters of op_Equality.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Rigidbody2D_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// Rigidbody2D inequality stub, referencing op_Inequality and the three-argument invoker.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Rigidbody2D_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// Collider2D existence-check stub for the 2D collider base type. The conversion and its
		/// two-argument invoker are the same ones the 3D stubs reference.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Collider2D_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// Collider2D equality stub. The null operands make the result irrelevant; what matters is
		/// that the compiler binds to the Object overload.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Collider2D_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// Collider2D inequality stub, the != companion to the equality stub above.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Collider2D_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// CustomCollider2D existence-check stub. It goes through the Object-typed bool conversion
		/// like every other component stub here.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CustomCollider2D_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// CustomCollider2D equality stub, building the (Object, Object) -&gt; Boolean invoker from
		/// a null MethodInfo and referencing both Invoke shapes.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CustomCollider2D_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// CustomCollider2D inequality stub, identical in body to the other inequality stubs.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CustomCollider2D_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// CircleCollider2D existence-check stub. The Boolean assignment on its second line is what
		/// pulls in the implicit conversion.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CircleCollider2D_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// CircleCollider2D equality stub. The direct operator expression and the invoker give two
		/// separate references to the same operator signature.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CircleCollider2D_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// CircleCollider2D inequality stub, with the operands declared as UnityEngine.Object so
		/// that != resolves to the overload.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CircleCollider2D_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// CapsuleCollider2D existence-check stub. It shares the Object-to-Boolean invoker
		/// instantiation with every other component conversion stub.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CapsuleCollider2D_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// CapsuleCollider2D equality stub. The generic argument order is operand, operand, result,
		/// matching the == expression just before it.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CapsuleCollider2D_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// CapsuleCollider2D inequality stub, referencing op_Inequality through both the direct
		/// expression and the invoker type.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CapsuleCollider2D_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// EdgeCollider2D existence-check stub. The single operand is a null Object reference, for
		/// which the conversion yields false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EdgeCollider2D_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// EdgeCollider2D equality stub. Its body has no edge-specific type, since every type in it
		/// comes from UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EdgeCollider2D_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// EdgeCollider2D inequality stub, calling Invoke with both operands and then with only
		/// null, as the other stubs do.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EdgeCollider2D_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// BoxCollider2D existence-check stub. It is the 2D counterpart of the BoxCollider one and
		/// has an identical body.
		/// </summary>
		[Preserve]
		public static void UnityEngine_BoxCollider2D_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// BoxCollider2D equality stub, constructing the three-argument invoker after applying ==
		/// to two null Object operands.
		/// </summary>
		[Preserve]
		public static void UnityEngine_BoxCollider2D_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// BoxCollider2D inequality stub. The != expression resolves to op_Inequality on
		/// UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void UnityEngine_BoxCollider2D_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// PolygonCollider2D existence-check stub, referencing the implicit bool conversion and the
		/// two-argument invoker.
		/// </summary>
		[Preserve]
		public static void UnityEngine_PolygonCollider2D_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// PolygonCollider2D equality stub. Changing the operand types here would change which
		/// operator and which invoker instantiation the method references.
		/// </summary>
		[Preserve]
		public static void UnityEngine_PolygonCollider2D_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// PolygonCollider2D inequality stub, with the same Object, Object and Boolean generic
		/// arguments as the equality stub above.
		/// </summary>
		[Preserve]
		public static void UnityEngine_PolygonCollider2D_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// CompositeCollider2D existence-check stub, the last conversion stub in the file. It has
		/// the same shape as the other Object-based ones.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CompositeCollider2D_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// CompositeCollider2D equality stub. The direct == keeps op_Equality referenced, and the
		/// invoker keeps the matching generic instantiation referenced.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CompositeCollider2D_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		
		/// <summary>
		/// CompositeCollider2D inequality stub, the final method of this partial AotStubs
		/// declaration. It references op_Inequality and its invoker like the preceding inequality
		/// stubs.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CompositeCollider2D_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			System.Boolean returnValue = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
	}
}
