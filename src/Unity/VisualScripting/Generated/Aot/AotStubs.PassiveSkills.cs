/*
 * Keeps UnityEngine.Object's ==, != and implicit bool operators referenced in code, together with
 * the StaticFunctionInvoker types that call them, so that ahead-of-time builds such as IL2CPP keep
 * and compile them. Every method is static, takes nothing, returns nothing and follows one
 * pattern: declare default operands, apply the operator once directly, build an invoker whose type
 * arguments copy the operator's signature, then call two forms of Invoke on it. Equality and
 * inequality use two operands and a bool result, while the conversion uses one operand and a bool
 * result. The methods share no state and need no call order, since each stands alone.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using System;
    using System.Dynamic;
    using System.Linq.Expressions;
    using UnityEngine.Scripting;

    public partial class AotStubs
    {
        /// <summary>
        /// [Preserve] tells Unity's managed code stripping to keep this method even though nothing
        /// shown here calls it; if the method were stripped, the operator and invoker references
        /// inside it would go with it.
        /// </summary>
        [Preserve]
        public static void SelectableClass_op_Equality()
        {
            // Both operands are default, which for the reference type UnityEngine.Object is null;
            // their values do not matter, only that the operator is applied to operands of this
            // exact type.
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            // Unity defines its own == on UnityEngine.Object, so this binds to that operator
            // rather than plain reference equality; with both operands null, as here, it yields
            // true.
            var result = left == right;

            // The type arguments (Object, Object, bool) copy the operator's two operands and its
            // result, so this names that exact closed generic type; an invoker with any other type
            // arguments would be a separate type and would not be covered by this line.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The three-argument call passes null in the first position and then the two operands,
            // so the Invoke form that takes the operands separately is referenced for this
            // instantiation.
            invoker.Invoke(null, left, right);
            // The one-argument call is a different Invoke form from the line above, so each form
            // gets its own reference; dropping either line leaves only the other form referenced
            // for this instantiation.
            invoker.Invoke(null);
        }

        /// <summary>
        /// This method repeats the pattern above for != instead of ==, and its method name must
        /// differ from every other stub because two parameterless methods with the same name cannot
        /// exist in one class.
        /// </summary>
        [Preserve]
        public static void SelectableClass_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            // Unity's != on UnityEngine.Object is the negation of its ==, so with both operands
            // null, as here, this yields false.
            var result = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The conversion stubs cover UnityEngine.Object's implicit bool operator, which uses one
        /// operand instead of two.
        /// </summary>
        [Preserve]
        public static void ChargeSkill_op_Implicit()
        {
            UnityEngine.Object value = default;
            // The cast calls UnityEngine.Object's implicit bool operator, which is true only for a
            // non-null object that has not been destroyed; for the null default here it gives
            // false.
            var result = (bool)value;

            // Only two type arguments here, one operand and the bool result, so this is a
            // different generic type from the three-argument invoker used for == and !=, and it
            // needs its own reference.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The single operand follows the leading null, so the argument count matches the
            // one-parameter operator the invoker type describes.
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Although the method name carries a skill prefix, the operands are typed as
        /// UnityEngine.Object, so the operator reached is UnityEngine.Object's own ==, exactly as
        /// in the first stub.
        /// </summary>
        [Preserve]
        public static void ChargeSkill_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            // A destroyed object counts as equal to null under Unity's ==, so comparing a
            // destroyed object with null would also give true; one live object against null gives
            // false.
            var result = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The prefix in the name only keeps the stubs apart; the body is the same as the
        /// inequality stub before it, with the same types and calls.
        /// </summary>
        [Preserve]
        public static void ChargeSkill_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Each prefix in this class gets the same three stubs in the same order: conversion,
        /// equality, inequality.
        /// </summary>
        [Preserve]
        public static void PassiveSkill_op_Implicit()
        {
            UnityEngine.Object value = default;
            // Writing the cast with an explicit (bool) still resolves to the implicit operator,
            // because C# picks the user-defined conversion for either form.
            var result = (bool)value;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Stubs for this prefix keep the same three-argument invoker type as every other equality
        /// stub, because the operand type is UnityEngine.Object in each of them.
        /// </summary>
        [Preserve]
        public static void PassiveSkill_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            // With one live object and one null, this would give true; with both null, as here, it
            // gives false.
            var result = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Numbered prefixes such as this one get the same three stubs; only the method name
        /// changes from one prefix to the next.
        /// </summary>
        [Preserve]
        public static void PassiveSkill_CommonSkill7_op_Implicit()
        {
            UnityEngine.Object value = default;
            var result = (bool)value;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // As in the other conversion stubs, null comes first and then the operand, giving two
            // arguments for a one-operand operator.
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_CommonSkill7_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            // The result local only receives the operator's value; what matters is that the
            // expression binds to UnityEngine.Object's ==.
            var result = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_CommonSkill7_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Renaming a stub is harmless as long as the new name stays unique in the class and the
        /// [Preserve] attribute stays on it.
        /// </summary>
        [Preserve]
        public static void PassiveSkill_CommonSkill8_op_Implicit()
        {
            UnityEngine.Object value = default;
            var result = (bool)value;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_CommonSkill8_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            // Both sides are null here, so the comparison is true, the same value every equality
            // stub in this class computes.
            var result = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_CommonSkill8_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Removing a stub's [Preserve] attribute lets stripping remove it, which can remove the
        /// only reference to the operator or invoker it covers.
        /// </summary>
        [Preserve]
        public static void PassiveSkill_CommonSkill9_op_Implicit()
        {
            UnityEngine.Object value = default;
            var result = (bool)value;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_CommonSkill9_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left == right;

            // The same closed type, StaticFunctionInvoker of (Object, Object, bool), is built in
            // every equality and inequality stub.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_CommonSkill9_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The stubs for this prefix repeat the conversion, equality and inequality steps already
        /// described, with the same operand types.
        /// </summary>
        [Preserve]
        public static void PassiveSkill_LegendarySkill7_op_Implicit()
        {
            UnityEngine.Object value = default;
            // A null value converts to false, so the local here holds false.
            var result = (bool)value;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_LegendarySkill7_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left == right;

            // The invoker is built with null as its constructor argument here and in every other
            // stub.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_LegendarySkill7_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Each stub's body runs its steps top to bottom: operator first, then invoker
        /// construction, then the two Invoke calls.
        /// </summary>
        [Preserve]
        public static void PassiveSkill_LegendarySkill8_op_Implicit()
        {
            UnityEngine.Object value = default;
            var result = (bool)value;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_LegendarySkill8_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_LegendarySkill8_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            // The != result depends only on the two operands, so two nulls give false here just as
            // in the earlier inequality stubs.
            var result = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The conversion stub for this prefix uses the two-argument invoker type, like every other
        /// conversion stub in the class.
        /// </summary>
        [Preserve]
        public static void PassiveSkill_LegendarySkill9_op_Implicit()
        {
            UnityEngine.Object value = default;
            var result = (bool)value;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_LegendarySkill9_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_LegendarySkill9_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The stubs for this prefix follow the same conversion, equality and inequality pattern
        /// with UnityEngine.Object operands.
        /// </summary>
        [Preserve]
        public static void PassiveSkill_MysticalSkill4_op_Implicit()
        {
            UnityEngine.Object value = default;
            var result = (bool)value;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_MysticalSkill4_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            // As everywhere else, the operands are default nulls, so the comparison yields true.
            var result = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_MysticalSkill4_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_MysticalSkill5_op_Implicit()
        {
            UnityEngine.Object value = default;
            var result = (bool)value;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_MysticalSkill5_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_MysticalSkill5_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The stubs for this prefix keep the same shape as the rest; nothing in their bodies
        /// depends on the prefix.
        /// </summary>
        [Preserve]
        public static void PassiveSkill_PaladinSkill2_op_Implicit()
        {
            UnityEngine.Object value = default;
            var result = (bool)value;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_PaladinSkill2_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_PaladinSkill2_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            // Inequality here again resolves to UnityEngine.Object's operator, because both locals
            // are declared with that type.
            var result = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// A stub that changes its operand type to a derived class would still reach
        /// UnityEngine.Object's operators, unless that class declared operators of its own.
        /// </summary>
        [Preserve]
        public static void PassiveSkill_RareSkill7_op_Implicit()
        {
            UnityEngine.Object value = default;
            var result = (bool)value;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_RareSkill7_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_RareSkill7_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_RareSkill8_op_Implicit()
        {
            UnityEngine.Object value = default;
            var result = (bool)value;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_RareSkill8_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_RareSkill8_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The three stubs for this prefix repeat the conversion, equality and inequality steps
        /// with the same types.
        /// </summary>
        [Preserve]
        public static void PassiveSkill_UltraRareSkill7_op_Implicit()
        {
            UnityEngine.Object value = default;
            var result = (bool)value;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_UltraRareSkill7_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left == right;

            // Changing the bool in these type arguments would build a different closed invoker
            // type from the one matching the operator's return type.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_UltraRareSkill7_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_UltraRareSkill8_op_Implicit()
        {
            UnityEngine.Object value = default;
            var result = (bool)value;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_UltraRareSkill8_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_UltraRareSkill8_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The stubs for this prefix reference no new types; their bodies match the others.
        /// </summary>
        [Preserve]
        public static void PassiveSkill_UncommonSkill7_op_Implicit()
        {
            UnityEngine.Object value = default;
            var result = (bool)value;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_UncommonSkill7_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_UncommonSkill7_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            // With both operands null this yields false, the opposite of the equality stub for the
            // same prefix.
            var result = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_UncommonSkill8_op_Implicit()
        {
            UnityEngine.Object value = default;
            var result = (bool)value;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_UncommonSkill8_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_UncommonSkill8_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The stubs for this prefix keep the same layout, so any change to the pattern should be
        /// applied to every prefix alike.
        /// </summary>
        [Preserve]
        public static void PassiveSkill_WarriorSkill1_op_Implicit()
        {
            UnityEngine.Object value = default;
            var result = (bool)value;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_WarriorSkill1_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void PassiveSkill_WarriorSkill1_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            // The one-argument Invoke form is called last in every stub, after the form that
            // passes the operands.
            invoker.Invoke(null);
        }

        /// <summary>
        /// A stub for a further operator follows the same steps: default operands, one direct use
        /// of the operator, then an invoker whose type arguments copy that operator's parameter and
        /// return types, and both Invoke forms.
        /// </summary>
        [Preserve]
        public static void Skill_op_Implicit()
        {
            UnityEngine.Object value = default;
            // The null default converts to false through UnityEngine.Object's implicit bool
            // operator.
            var result = (bool)value;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This stub closes the class and has the same body as every other equality stub, comparing
        /// two null UnityEngine.Object values with Unity's ==.
        /// </summary>
        [Preserve]
        public static void Skill_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;

            var result = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
    }
}
