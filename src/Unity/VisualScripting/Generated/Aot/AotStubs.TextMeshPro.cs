/*
 * Keeps UnityEngine.Object's bool conversion, == and != operators, and the StaticFunctionInvoker
 * instantiations that wrap them, present in ahead-of-time builds, with one set per listed
 * TextMeshPro type. Each method only builds default values, applies one operator and constructs a
 * matching invoker. The computed values are never read, so each method's effect lies in the types
 * and members it names. The Preserve attribute keeps the linker from stripping these methods. No
 * method depends on another or on call order. Warning 219, raised for locals that are assigned but
 * never read, is disabled for the whole file.
 */
using System;
using System.Reflection;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Scripting;

#pragma warning disable 219

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Truth test for TMP_Asset. The operand is typed UnityEngine.Object, so Object's bool
        /// conversion is the one bound. That conversion is true only for a live, non-null object,
        /// so the default null here casts to false.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Asset_op_Implicit()
        {
            // A default reference is null. Only the operator's signature matters here, not the
            // value.
            UnityEngine.Object arg0 = default;
            var tmpValue0 = (System.Boolean)arg0;
            // The invoker gets a null MethodInfo, so this line names StaticFunctionInvoker with
            // Object and Boolean as type arguments rather than binding a real method.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // A null target matches a static operator. This overload passes the single argument
            // directly.
            invoker0.Invoke(default(System.Object), arg0);
            // This call passes only the target, so it reaches a different Invoke overload of the
            // same instantiation. Both overloads are therefore referenced.
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// Equality for TMP_Asset. Unity's == treats two null references as equal, so tmpValue0 is
        /// true. The invoker takes two Object arguments and returns Boolean.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Asset_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            // Unity's == also treats a destroyed object as equal to null, which plain reference
            // equality would not.
            var tmpValue0 = (arg0 == arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// Inequality for TMP_Asset. With both operands null, != gives false, the negation of the
        /// equality stub. It reuses the same three-type invoker shape.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Asset_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 != arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_ColorGradient truth test, with the same pattern as TMP_Asset. The declared type is
        /// UnityEngine.Object, so a default value converts to false.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_ColorGradient_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            var tmpValue0 = (System.Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_ColorGradient equality. Null compared with null yields true through Object's ==.
        /// Both Invoke overloads of the two-argument invoker are referenced.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_ColorGradient_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 == arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_ColorGradient inequality. Null versus null yields false. The invoker is the same
        /// Object, Object, Boolean instantiation as the equality stub.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_ColorGradient_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 != arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_Dropdown truth test. A default Object casts to false, and the Object-to-Boolean
        /// invoker is called once with its argument and once without.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Dropdown_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            var tmpValue0 = (System.Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_Dropdown equality. Both operands are null, so == returns true. The two-argument call
        /// and the target-only call reach separate overloads.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Dropdown_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 == arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_Dropdown inequality. Both sides are null, so != returns false, the opposite of the
        /// equality case above.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Dropdown_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 != arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_FontAsset truth test. The bool conversion checks for a live, non-null object, so the
        /// null default gives false.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_FontAsset_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            var tmpValue0 = (System.Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_FontAsset equality. Comparing two nulls through Object's == gives true, and the
        /// invoker mirrors that signature with a Boolean result.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_FontAsset_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 == arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_FontAsset inequality. The two null operands make != false. The invoker shape matches
        /// the equality stub.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_FontAsset_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 != arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_InputField truth test. The operand is typed UnityEngine.Object, so the same
        /// conversion as the other stubs is bound, and it yields false here.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_InputField_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            var tmpValue0 = (System.Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_InputField equality. Null == null is true under Unity's operator. The invoker takes
        /// two Object parameters.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_InputField_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 == arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_InputField inequality. Null != null is false. The invoker takes a null target plus
        /// two arguments, and then the target alone.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_InputField_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 != arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_InputValidator truth test. A default reference converts to false, and the invoker is
        /// built over Object and Boolean.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_InputValidator_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            var tmpValue0 = (System.Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_InputValidator equality. Both arguments are default, so Object's == reports true.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_InputValidator_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 == arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_InputValidator inequality. Both arguments are default, so Object's != reports false.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_InputValidator_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 != arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_PackageResourceImporterWindow truth test. The operand is still typed
        /// UnityEngine.Object, so the conversion bound is Object's and yields false for null.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            var tmpValue0 = (System.Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_PackageResourceImporterWindow equality. Two nulls compare equal, giving true. The
        /// invoker has two Object parameters and a Boolean result.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 == arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_PackageResourceImporterWindow inequality. Two nulls give false for !=. The invoker
        /// shape is the same as for equality.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 != arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_ScrollbarEventHandler truth test. The null operand casts to false, and both Invoke
        /// forms are referenced on the one-argument invoker.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_ScrollbarEventHandler_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            var tmpValue0 = (System.Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_ScrollbarEventHandler equality. Object's == on two nulls returns true.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_ScrollbarEventHandler_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 == arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_ScrollbarEventHandler inequality. Object's != on two nulls returns false.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_ScrollbarEventHandler_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 != arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_SelectionCaret truth test. The conversion yields false for the default value, and
        /// the invoker is typed Object to Boolean.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_SelectionCaret_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            var tmpValue0 = (System.Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_SelectionCaret equality. Null equals null, so the result is true. The invoker
        /// carries two Object type arguments before Boolean.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_SelectionCaret_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 == arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_SelectionCaret inequality. Null differs from null under !=, which is false here.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_SelectionCaret_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 != arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_Settings truth test. The same bool conversion is bound as in the other stubs, giving
        /// false for a null operand.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Settings_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            var tmpValue0 = (System.Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_Settings equality. Both operands default to null, so == gives true.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Settings_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 == arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_Settings inequality. Both operands default to null, so != gives false. Both Invoke
        /// overloads are reached.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Settings_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 != arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_SpriteAnimator truth test. A null UnityEngine.Object converts to false, and the
        /// invoker is built with a null MethodInfo.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_SpriteAnimator_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            var tmpValue0 = (System.Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_SpriteAnimator equality. Object's == returns true for the two null defaults.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_SpriteAnimator_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 == arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_SpriteAnimator inequality. Object's != returns false for the two null defaults.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_SpriteAnimator_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 != arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_SpriteAsset truth test. The bool cast on the default operand yields false. The
        /// invoker is called with and without that argument.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_SpriteAsset_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            var tmpValue0 = (System.Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_SpriteAsset equality. Two null operands compare equal, so tmpValue0 is true.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_SpriteAsset_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 == arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_SpriteAsset inequality. Two null operands are not unequal, so tmpValue0 is false.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_SpriteAsset_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 != arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_StyleSheet truth test. The operand is typed UnityEngine.Object and is null, so the
        /// conversion gives false.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_StyleSheet_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            var tmpValue0 = (System.Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_StyleSheet equality. Null == null evaluates to true through Unity's overridden
        /// operator.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_StyleSheet_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 == arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_StyleSheet inequality. Null != null evaluates to false. The invoker is the same
        /// three-type instantiation.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_StyleSheet_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 != arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_SubMesh truth test. A default Object casts to false, and the invoker is typed Object
        /// to Boolean.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_SubMesh_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            var tmpValue0 = (System.Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_SubMesh equality. Comparing two default references gives true.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_SubMesh_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 == arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_SubMesh inequality. Comparing two default references with != gives false.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_SubMesh_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 != arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_SubMeshUI truth test. Object's conversion is bound and yields false for null. Both
        /// Invoke overloads are referenced.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_SubMeshUI_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            var tmpValue0 = (System.Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_SubMeshUI equality. Both sides are null, so == is true.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_SubMeshUI_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 == arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_SubMeshUI inequality. Both sides are null, so != is false.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_SubMeshUI_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 != arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_Text truth test. The default operand converts to false through UnityEngine.Object's
        /// operator.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Text_op_Implicit()
        {
            UnityEngine.Object arg0 = default;
            var tmpValue0 = (System.Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_Text equality. Two nulls make == true, and the invoker takes two Object arguments.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Text_op_Equality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 == arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }

        /// <summary>
        /// TMP_Text inequality. Two nulls make != false. Its invoker is built and called in the
        /// same way as those of the other stubs.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Text_op_Inequality()
        {
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            var tmpValue0 = (arg0 != arg1);
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker0.Invoke(default(System.Object), arg0, arg1);
            invoker0.Invoke(default(System.Object));
        }
    }
}
