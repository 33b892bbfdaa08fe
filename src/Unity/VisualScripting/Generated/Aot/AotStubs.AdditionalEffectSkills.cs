/*
 * Declares parameterless static methods on the partial AotStubs class, each touching one
 * UnityEngine.Object operator (==, != or the implicit bool conversion) and one closed
 * StaticFunctionInvoker type, so that each of those code paths is referenced by concrete code.
 * Every method creates default (null) UnityEngine.Object locals, applies the operator to them,
 * then constructs a StaticFunctionInvoker over the matching signature and calls Invoke twice with
 * different argument lists. An ahead-of-time build can only run generic instantiations it can see
 * in code, and these bodies make each one visible. [Preserve] on each method keeps it through
 * Unity's managed code stripping even though nothing in this file calls it. The methods share no
 * state, need no call order, and keep their results only in locals.
 */
using System;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Exercises the inequality operator. Both operands are declared as UnityEngine.Object and
        /// no Skill type is read, so the overload referenced is the one UnityEngine.Object
        /// declares.
        /// </summary>
        [Preserve]
        public static void Skill_op_Inequality ()
        {
			// The default of a reference type is null, so both operands start as null and no
			// object is created or loaded.
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// UnityEngine.Object's overloaded != treats two null references as equal, so this
			// trace gives num = false. The value is never read; the expression only has to appear.
			num = arg0 != arg1;
			// The generic arguments list the two parameter types first and the bool result last,
			// matching the operator's signature. The constructor is given null.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The leading null comes before the operands, which follow in generic-parameter order.
			// The return value is not kept.
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			// Passing only null binds a different Invoke signature from the previous call, so
			// keeping both lines references both signatures of this closed type.
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Opens the AdditionalEffect_CommonSkill1 group of implicit, == and != stubs. As
		/// everywhere in this file, the operand is typed UnityEngine.Object, not the type the name
		/// mentions.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_CommonSkill1_op_Implicit ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// Assigning an object to bool goes through UnityEngine.Object's implicit conversion.
			// For this null default it yields false rather than throwing, because the check runs
			// in a static operator, not a member call.
			bool num = arg0;
			// This is the single-operand invoker shape: one UnityEngine.Object parameter and a
			// bool result, which is the signature of the implicit conversion.
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The argument order mirrors the two-operand stubs: null first, then the one operand.
			staticFunctionInvoker.Invoke(null, arg0);
			// The null-only call is kept for the same reason as in the binary stubs, so that both
			// Invoke signatures of this one-parameter type appear.
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The == counterpart of the stub above, built from the same two null operands.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_CommonSkill1_op_Equality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// Unity's == reports two null references as equal, so num is true here, the opposite
			// of every != stub in the file.
			num = arg0 == arg1;
			// Every == and != stub in this file constructs this same closed type,
			// StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			// The second, null-only call follows the full call in the same order used throughout
			// the file.
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Completes the CommonSkill1 group with !=. Its body matches the Skill_op_Inequality stub
		/// line for line.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_CommonSkill1_op_Inequality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// Both sides are null, so this evaluates to false.
			num = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			// Ends the stub; the invoker object goes out of scope without being stored anywhere.
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Opens the CommonSkill2 group. The body is identical to the CommonSkill1 implicit stub,
		/// so the same null-to-false trace applies.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_CommonSkill2_op_Implicit ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The null default converts to false.
			bool num = arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The == stub for CommonSkill2; only the method name differs from the CommonSkill1
		/// version.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_CommonSkill2_op_Equality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// Under the UnityEngine.Object overload, null == null gives true.
			num = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The != stub for CommonSkill2.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_CommonSkill2_op_Inequality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// With both sides null, this gives false.
			num = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Opens the CommonSkill4 group. Changing the operand type here would also change which
		/// operator overload and which invoker instantiation get referenced.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_CommonSkill4_op_Implicit ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The implicit conversion on null gives false.
			bool num = arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The invoker uses the one-parameter signature, matching the conversion above.
			staticFunctionInvoker.Invoke(null, arg0);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The == stub for CommonSkill4.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_CommonSkill4_op_Equality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// This gives true because both operands are null.
			num = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The != stub for CommonSkill4.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_CommonSkill4_op_Inequality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// This gives false because both operands are null.
			num = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Opens the CommonSkill5 group. Any new stub added in this pattern needs [Preserve] as
		/// well, or stripping may remove it together with the references it carries.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_CommonSkill5_op_Implicit ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The conversion yields false for the null operand.
			bool num = arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The == stub for CommonSkill5.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_CommonSkill5_op_Equality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// null == null is true.
			num = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The != stub for CommonSkill5.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_CommonSkill5_op_Inequality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// null != null is false.
			num = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Opens the CommonSkill6 group with the implicit conversion.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_CommonSkill6_op_Implicit ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The result is false, since the operand is null.
			bool num = arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The == stub for CommonSkill6.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_CommonSkill6_op_Equality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// This evaluates to true.
			num = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The != stub for CommonSkill6.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_CommonSkill6_op_Inequality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// This evaluates to false.
			num = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Opens the DruidSkill2 group. The operand is still plain UnityEngine.Object, so this
		/// references the same operator as every other implicit stub.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_DruidSkill2_op_Implicit ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The null default converts to false.
			bool num = arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The == stub for DruidSkill2.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_DruidSkill2_op_Equality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// Two nulls compare equal, so this is true.
			num = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The != stub for DruidSkill2.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_DruidSkill2_op_Inequality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// Two nulls are not unequal, so this is false.
			num = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Opens the LegendarySkill2 group.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_LegendarySkill2_op_Implicit ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The null operand converts to false.
			bool num = arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The argument order is null, then the operand.
			staticFunctionInvoker.Invoke(null, arg0);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The == stub for LegendarySkill2.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_LegendarySkill2_op_Equality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// This is true for the two null operands.
			num = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The != stub for LegendarySkill2.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_LegendarySkill2_op_Inequality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// This is false for the two null operands.
			num = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Opens the LegendarySkill5 group.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_LegendarySkill5_op_Implicit ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The implicit bool of null is false.
			bool num = arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The == stub for LegendarySkill5.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_LegendarySkill5_op_Equality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// This evaluates to true.
			num = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The != stub for LegendarySkill5.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_LegendarySkill5_op_Inequality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// This evaluates to false.
			num = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Opens the LegendarySkill6 group.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_LegendarySkill6_op_Implicit ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The null converts to false.
			bool num = arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The == stub for LegendarySkill6.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_LegendarySkill6_op_Equality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// null == null gives true.
			num = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The != stub for LegendarySkill6.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_LegendarySkill6_op_Inequality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// null != null gives false.
			num = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Opens the MysticalSkill1 group with the implicit conversion.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_MysticalSkill1_op_Implicit ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The result is false for the null default.
			bool num = arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The == stub for MysticalSkill1.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_MysticalSkill1_op_Equality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// This gives true.
			num = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The != stub for MysticalSkill1.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_MysticalSkill1_op_Inequality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// This gives false.
			num = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Opens the MysticalSkill2 group.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_MysticalSkill2_op_Implicit ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The null operand converts to false.
			bool num = arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The == stub for MysticalSkill2.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_MysticalSkill2_op_Equality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// Equal nulls give true.
			num = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The != stub for MysticalSkill2.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_MysticalSkill2_op_Inequality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// Equal nulls give false for !=.
			num = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Opens the PaladinSkill1 group.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_PaladinSkill1_op_Implicit ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The conversion of null yields false.
			bool num = arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The == stub for PaladinSkill1.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_PaladinSkill1_op_Equality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// This is true.
			num = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The != stub for PaladinSkill1.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_PaladinSkill1_op_Inequality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// This is false.
			num = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Opens the RareSkill4 group.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_RareSkill4_op_Implicit ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The null converts to false.
			bool num = arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The == stub for RareSkill4.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_RareSkill4_op_Equality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// Both operands are null, so this is true.
			num = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The != stub for RareSkill4.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_RareSkill4_op_Inequality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// Both operands are null, so this is false.
			num = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Opens the RogueSkill3 group.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_RogueSkill3_op_Implicit ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The implicit bool of the null default is false.
			bool num = arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The == stub for RogueSkill3.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_RogueSkill3_op_Equality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// This gives true.
			num = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The != stub for RogueSkill3.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_RogueSkill3_op_Inequality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// This gives false.
			num = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Opens the UltraRareSkill2 group.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_UltraRareSkill2_op_Implicit ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The null operand converts to false.
			bool num = arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The == stub for UltraRareSkill2.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_UltraRareSkill2_op_Equality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// null == null is true.
			num = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The != stub for UltraRareSkill2.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_UltraRareSkill2_op_Inequality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// null != null is false.
			num = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Opens the UltraRareSkill3 group.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_UltraRareSkill3_op_Implicit ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The conversion yields false.
			bool num = arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The == stub for UltraRareSkill3.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_UltraRareSkill3_op_Equality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// This evaluates to true.
			num = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The != stub for UltraRareSkill3.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_UltraRareSkill3_op_Inequality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// This evaluates to false.
			num = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Opens the UltraRareSkill5 group.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_UltraRareSkill5_op_Implicit ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The null converts to false.
			bool num = arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The == stub for UltraRareSkill5.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_UltraRareSkill5_op_Equality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// The two nulls compare equal, giving true.
			num = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The != stub for UltraRareSkill5.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_UltraRareSkill5_op_Inequality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// The two nulls give false under !=.
			num = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Opens the UncommonSkill2 group.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_UncommonSkill2_op_Implicit ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The implicit bool of null is false.
			bool num = arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The == stub for UncommonSkill2.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_UncommonSkill2_op_Equality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// This is true.
			num = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The != stub for UncommonSkill2.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_UncommonSkill2_op_Inequality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// This is false.
			num = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Opens the WarriorSkill2 stubs. The file has an implicit and an == stub for this name.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_WarriorSkill2_op_Implicit ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The null operand converts to false.
			bool num = arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The == stub for WarriorSkill2 and the last method in the class body. It builds the same
		/// two-operand invoker as the other == stubs.
		/// </summary>
		[Preserve]
        public static void AdditionalEffect_WarriorSkill2_op_Equality ()
        {
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool num;
			// Both operands are null, so this is true.
			num = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFunctionInvoker.Invoke(null, arg0, arg1);
			// The final null-only call, matching the pattern used in every stub above.
			staticFunctionInvoker.Invoke(null);
		}
	}
}
