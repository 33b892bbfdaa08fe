/*
 * Holds parameterless stub methods for nineteen UnityEngine.UI component types, three per type:
 * one applies UnityEngine.Object's bool conversion, one its == operator and one its != operator.
 * Each stub also builds a StaticFunctionInvoker whose type arguments match that operation, and
 * calls Invoke on it in two call shapes. This gives an ahead-of-time compiler concrete uses of
 * these operators and generic instantiations. The stubs share no state and no stub calls another,
 * so no call order matters. Every input is null and every result is discarded, so what matters is
 * the code a stub references, not anything it computes.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using global::System;
    using global::System.Collections.Generic;
    using global::UnityEngine.Scripting;
    
    public partial class AotStubs {
        
        /// <summary>
        /// [Preserve] from UnityEngine.Scripting tells Unity's managed code stripping to keep this
        /// method even though no code shown here calls it. The same holds for every stub below.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_CanvasScaler_op_Implicit() {
            // Giving the null an explicit UnityEngine.Object type makes the cast below resolve to
            // Unity's conversion operator. A bare null literal has no type to resolve it against.
            UnityEngine.Object arg0 = null;
            // C# does not accept a bare cast as a statement, so the result goes into o. For a null
            // UnityEngine.Object, Unity's bool conversion yields false, and o is never read.
            bool o = ((bool)(arg0));
            // The type arguments, UnityEngine.Object in and bool out, mirror the conversion just
            // above. The constructor receives null.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, arg0);
            // Invoke is referenced in two shapes, with the argument list and with the leading null
            // alone. Both resolutions therefore appear in compiled code.
            invoker3.Invoke(null);
        }
        
        /// <summary>
        /// CanvasScaler equality stub: it compares two null UnityEngine.Object locals and
        /// references a two-in, one-out invoker.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_CanvasScaler_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            // A bare == is not a legal statement, so the result is stored in o. With both operands
            // null, Unity's == yields true, and the value is discarded.
            bool o = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker4.Invoke(null, arg0, arg1);
            invoker4.Invoke(null);
        }
        
        /// <summary>
        /// CanvasScaler inequality stub. For two nulls, != yields false, and it uses the same
        /// invoker type as the equality stub.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_CanvasScaler_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker5.Invoke(null, arg0, arg1);
            invoker5.Invoke(null);
        }
        
        /// <summary>
        /// ContentSizeFitter stubs repeat the CanvasScaler trio exactly; only the invoker local's
        /// name changes. Every operand is typed UnityEngine.Object rather than the UI type, so the
        /// type in a method name does not affect the body.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_ContentSizeFitter_op_Implicit() {
            UnityEngine.Object arg0 = null;
            bool o = ((bool)(arg0));
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker6 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker6.Invoke(null, arg0);
            invoker6.Invoke(null);
        }
        
        /// <summary>
        /// Because the operands are UnityEngine.Object, the == resolved here is the base class
        /// operator, the same one every equality stub references.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_ContentSizeFitter_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker7.Invoke(null, arg0, arg1);
            invoker7.Invoke(null);
        }
        
        /// <summary>
        /// ContentSizeFitter inequality mirrors its equality stub, with != in place of ==.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_ContentSizeFitter_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker8 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker8.Invoke(null, arg0, arg1);
            invoker8.Invoke(null);
        }
        
        /// <summary>
        /// GridLayoutGroup conversion stub. Locals start as null, nothing is returned and no field
        /// is touched, so this method is independent of all the others.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_GridLayoutGroup_op_Implicit() {
            UnityEngine.Object arg0 = null;
            bool o = ((bool)(arg0));
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker9 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker9.Invoke(null, arg0);
            invoker9.Invoke(null);
        }
        
        /// <summary>
        /// A stub for another type follows this pattern: two null UnityEngine.Object locals, the ==
        /// comparison, a new invoker local, then both Invoke shapes.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_GridLayoutGroup_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker10 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker10.Invoke(null, arg0, arg1);
            invoker10.Invoke(null);
        }
        
        /// <summary>
        /// GridLayoutGroup inequality. The discarded o would be false, since Unity's comparison
        /// treats two null references as equal.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_GridLayoutGroup_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker11 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker11.Invoke(null, arg0, arg1);
            invoker11.Invoke(null);
        }
        
        /// <summary>
        /// HorizontalLayoutGroup conversion stub. The (bool) cast spells out Unity's implicit
        /// conversion, so the operator call appears directly in the method body.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Implicit() {
            UnityEngine.Object arg0 = null;
            bool o = ((bool)(arg0));
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker12 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker12.Invoke(null, arg0);
            invoker12.Invoke(null);
        }
        
        /// <summary>
        /// HorizontalLayoutGroup equality stub. It returns nothing to callers; its only products
        /// are the operator and invoker uses it references.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker13 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker13.Invoke(null, arg0, arg1);
            invoker13.Invoke(null);
        }
        
        /// <summary>
        /// HorizontalLayoutGroup inequality. The invoker lists both operand types first and the
        /// bool result last, matching the != signature.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker14 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker14.Invoke(null, arg0, arg1);
            invoker14.Invoke(null);
        }
        
        /// <summary>
        /// HorizontalOrVerticalLayoutGroup gets its own trio, although its bodies match those of
        /// the horizontal and vertical layout types.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Implicit() {
            UnityEngine.Object arg0 = null;
            bool o = ((bool)(arg0));
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker15 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker15.Invoke(null, arg0);
            invoker15.Invoke(null);
        }
        
        /// <summary>
        /// No try block surrounds the Invoke calls in this or any stub, so any exception they raise
        /// propagates to the caller.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker16.Invoke(null, arg0, arg1);
            invoker16.Invoke(null);
        }
        
        /// <summary>
        /// arg0 and arg1 are separate locals, so != receives two operands of the declared type,
        /// both null.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker17 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker17.Invoke(null, arg0, arg1);
            invoker17.Invoke(null);
        }
        
        /// <summary>
        /// LayoutElement conversion stub. Unity's bool operator also gives false for a destroyed
        /// object, but the input here is plain null, so the result is false.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_LayoutElement_op_Implicit() {
            UnityEngine.Object arg0 = null;
            bool o = ((bool)(arg0));
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker18 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker18.Invoke(null, arg0);
            invoker18.Invoke(null);
        }
        
        /// <summary>
        /// LayoutElement equality. Unity's == treats a destroyed object as equal to null, a case
        /// this stub never reaches because its inputs are always null.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_LayoutElement_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker19 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker19.Invoke(null, arg0, arg1);
            invoker19.Invoke(null);
        }
        
        /// <summary>
        /// LayoutElement inequality. Its o would hold false for these null inputs and is left
        /// unused.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_LayoutElement_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker20.Invoke(null, arg0, arg1);
            invoker20.Invoke(null);
        }
        
        /// <summary>
        /// LayoutGroup conversion stub. The invoker's single input type is UnityEngine.Object,
        /// matching the conversion operator's parameter.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_LayoutGroup_op_Implicit() {
            UnityEngine.Object arg0 = null;
            bool o = ((bool)(arg0));
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker21 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker21.Invoke(null, arg0);
            invoker21.Invoke(null);
        }
        
        /// <summary>
        /// LayoutGroup equality. Both Invoke shapes pass null first; the longer form then supplies
        /// arg0 and arg1.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_LayoutGroup_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker22 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker22.Invoke(null, arg0, arg1);
            invoker22.Invoke(null);
        }
        
        /// <summary>
        /// LayoutGroup inequality keeps the same layout as its equality stub, changing only the
        /// operator and the invoker local.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_LayoutGroup_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker23.Invoke(null, arg0, arg1);
            invoker23.Invoke(null);
        }
        
        /// <summary>
        /// VerticalLayoutGroup conversion stub, identical in body to the HorizontalLayoutGroup one.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Implicit() {
            UnityEngine.Object arg0 = null;
            bool o = ((bool)(arg0));
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker24 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker24.Invoke(null, arg0);
            invoker24.Invoke(null);
        }
        
        /// <summary>
        /// VerticalLayoutGroup equality. The invoker local's numeric suffix only keeps names
        /// distinct across the file; locals are method-scoped, so sharing a name would not clash.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker25 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker25.Invoke(null, arg0, arg1);
            invoker25.Invoke(null);
        }
        
        /// <summary>
        /// VerticalLayoutGroup inequality. It needs the same two-input invoker instantiation as the
        /// equality stub, and this one references it again.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker26 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker26.Invoke(null, arg0, arg1);
            invoker26.Invoke(null);
        }
        
        /// <summary>
        /// Mask conversion stub. Replacing (bool) with an ordinary reference check would no longer
        /// reference Unity's conversion operator.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_Mask_op_Implicit() {
            UnityEngine.Object arg0 = null;
            bool o = ((bool)(arg0));
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker27 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker27.Invoke(null, arg0);
            invoker27.Invoke(null);
        }
        
        /// <summary>
        /// Mask equality. Keeping both locals typed as UnityEngine.Object ensures Unity's overload
        /// is chosen over plain object reference equality.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_Mask_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker28 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker28.Invoke(null, arg0, arg1);
            invoker28.Invoke(null);
        }
        
        /// <summary>
        /// Mask inequality: for null and null, != returns false.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_Mask_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker29 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker29.Invoke(null, arg0, arg1);
            invoker29.Invoke(null);
        }
        
        /// <summary>
        /// MaskableGraphic conversion stub. Its invoker takes one UnityEngine.Object and yields
        /// bool, the same instantiation as every conversion stub in this class.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_MaskableGraphic_op_Implicit() {
            UnityEngine.Object arg0 = null;
            bool o = ((bool)(arg0));
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker30 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker30.Invoke(null, arg0);
            invoker30.Invoke(null);
        }
        
        /// <summary>
        /// MaskableGraphic equality. The two Invoke lines differ only in the arguments supplied
        /// after the leading null.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_MaskableGraphic_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker31.Invoke(null, arg0, arg1);
            invoker31.Invoke(null);
        }
        
        /// <summary>
        /// MaskableGraphic inequality. Nothing reads o, so the comparison matters only as a
        /// reference to the operator.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_MaskableGraphic_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker32 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker32.Invoke(null, arg0, arg1);
            invoker32.Invoke(null);
        }
        
        /// <summary>
        /// RawImage conversion stub, following the same null-cast, construct, invoke-twice sequence
        /// as the others.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_RawImage_op_Implicit() {
            UnityEngine.Object arg0 = null;
            bool o = ((bool)(arg0));
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker33 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker33.Invoke(null, arg0);
            invoker33.Invoke(null);
        }
        
        /// <summary>
        /// RawImage equality. The order inside the body is cosmetic; each statement stands alone,
        /// and none uses a result from another except the locals.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_RawImage_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker34 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker34.Invoke(null, arg0, arg1);
            invoker34.Invoke(null);
        }
        
        /// <summary>
        /// RawImage inequality, whose discarded result would be false.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_RawImage_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker35 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker35.Invoke(null, arg0, arg1);
            invoker35.Invoke(null);
        }
        
        /// <summary>
        /// RectMask2D conversion stub. Its result for null input is false, like every conversion
        /// stub here.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_RectMask2D_op_Implicit() {
            UnityEngine.Object arg0 = null;
            bool o = ((bool)(arg0));
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker36 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker36.Invoke(null, arg0);
            invoker36.Invoke(null);
        }
        
        /// <summary>
        /// RectMask2D equality. Two nulls compare true under Unity's ==.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_RectMask2D_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker37 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker37.Invoke(null, arg0, arg1);
            invoker37.Invoke(null);
        }
        
        /// <summary>
        /// RectMask2D inequality, the negation of its equality stub.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_RectMask2D_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker38 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker38.Invoke(null, arg0, arg1);
            invoker38.Invoke(null);
        }
        
        /// <summary>
        /// Scrollbar conversion stub. The method is public and static, so it can be reached without
        /// an AotStubs instance.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_Scrollbar_op_Implicit() {
            UnityEngine.Object arg0 = null;
            bool o = ((bool)(arg0));
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker39 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker39.Invoke(null, arg0);
            invoker39.Invoke(null);
        }
        
        /// <summary>
        /// Scrollbar equality. It takes no parameters and builds both operands locally.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_Scrollbar_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker40 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker40.Invoke(null, arg0, arg1);
            invoker40.Invoke(null);
        }
        
        /// <summary>
        /// Scrollbar inequality, referencing the two-input invoker through its own local.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_Scrollbar_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker41 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker41.Invoke(null, arg0, arg1);
            invoker41.Invoke(null);
        }
        
        /// <summary>
        /// ScrollRect conversion stub. Its shape is unchanged from the other conversion stubs.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_ScrollRect_op_Implicit() {
            UnityEngine.Object arg0 = null;
            bool o = ((bool)(arg0));
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker42 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker42.Invoke(null, arg0);
            invoker42.Invoke(null);
        }
        
        /// <summary>
        /// ScrollRect equality. Null is passed to the invoker constructor here, as in every stub.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_ScrollRect_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker43 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker43.Invoke(null, arg0, arg1);
            invoker43.Invoke(null);
        }
        
        /// <summary>
        /// ScrollRect inequality. For two null arguments o would be false.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_ScrollRect_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker44 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker44.Invoke(null, arg0, arg1);
            invoker44.Invoke(null);
        }
        
        /// <summary>
        /// Selectable conversion stub, referencing the one-input invoker once more under a new
        /// local name.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_Selectable_op_Implicit() {
            UnityEngine.Object arg0 = null;
            bool o = ((bool)(arg0));
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker45 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker45.Invoke(null, arg0);
            invoker45.Invoke(null);
        }
        
        /// <summary>
        /// Selectable equality. Its result for the two nulls would be true.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_Selectable_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker46 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker46.Invoke(null, arg0, arg1);
            invoker46.Invoke(null);
        }
        
        /// <summary>
        /// Selectable inequality, matching the equality stub line for line apart from the operator.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_Selectable_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker47 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker47.Invoke(null, arg0, arg1);
            invoker47.Invoke(null);
        }
        
        /// <summary>
        /// Slider conversion stub. The cast result for a null reference is false.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_Slider_op_Implicit() {
            UnityEngine.Object arg0 = null;
            bool o = ((bool)(arg0));
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker48 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker48.Invoke(null, arg0);
            invoker48.Invoke(null);
        }
        
        /// <summary>
        /// Slider equality, again comparing two UnityEngine.Object nulls.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_Slider_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker49 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker49.Invoke(null, arg0, arg1);
            invoker49.Invoke(null);
        }
        
        /// <summary>
        /// Slider inequality. Both Invoke shapes follow the comparison, as in every stub.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_Slider_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker50 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker50.Invoke(null, arg0, arg1);
            invoker50.Invoke(null);
        }
        
        /// <summary>
        /// Text conversion stub. Its body is the same conversion and invoker pair used throughout.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_Text_op_Implicit() {
            UnityEngine.Object arg0 = null;
            bool o = ((bool)(arg0));
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker51 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker51.Invoke(null, arg0);
            invoker51.Invoke(null);
        }
        
        /// <summary>
        /// Text equality. The == here is Unity's, selected by the declared type of the locals.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_Text_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker52 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker52.Invoke(null, arg0, arg1);
            invoker52.Invoke(null);
        }
        
        /// <summary>
        /// Text inequality, whose unused o would be false.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_Text_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker53 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker53.Invoke(null, arg0, arg1);
            invoker53.Invoke(null);
        }
        
        /// <summary>
        /// Toggle conversion stub, self-contained like the rest.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_Toggle_op_Implicit() {
            UnityEngine.Object arg0 = null;
            bool o = ((bool)(arg0));
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker54 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker54.Invoke(null, arg0);
            invoker54.Invoke(null);
        }
        
        /// <summary>
        /// Toggle equality. Nothing from it is shared with the conversion stub above.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_Toggle_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker55 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker55.Invoke(null, arg0, arg1);
            invoker55.Invoke(null);
        }
        
        /// <summary>
        /// Toggle inequality, referencing the same generic instantiation as its equality
        /// counterpart.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_Toggle_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker56 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker56.Invoke(null, arg0, arg1);
            invoker56.Invoke(null);
        }
        
        /// <summary>
        /// ToggleGroup conversion stub. This is the last use of the single-input invoker in the
        /// class.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_ToggleGroup_op_Implicit() {
            UnityEngine.Object arg0 = null;
            bool o = ((bool)(arg0));
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker57 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker57.Invoke(null, arg0);
            invoker57.Invoke(null);
        }
        
        /// <summary>
        /// ToggleGroup equality. It follows the same pattern, with its result for two nulls being
        /// true.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_ToggleGroup_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 == arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker58 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker58.Invoke(null, arg0, arg1);
            invoker58.Invoke(null);
        }
        
        /// <summary>
        /// ToggleGroup inequality, the final stub. Its invoker local completes the numbered
        /// sequence of invoker locals.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_UI_ToggleGroup_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool o = (arg0 != arg1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker59 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker59.Invoke(null, arg0, arg1);
            invoker59.Invoke(null);
        }
    }
}
