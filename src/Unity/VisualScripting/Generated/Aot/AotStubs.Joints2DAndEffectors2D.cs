/*
 * Keeps UnityEngine.Object's implicit bool conversion and its == and != operators available in
 * builds that are compiled ahead of time and have managed code stripped, with one set of stubs for
 * each UnityEngine type named in the method names. Each parameterless method carries Unity's
 * Preserve attribute. It writes the operator expression once on default locals, then builds a
 * StaticFunctionInvoker closed over the same operand and result types and calls Invoke with and
 * without the operands. Nothing is returned and no state is shared. The methods matter only
 * through the operators, generic instantiations and overloads their bodies reference, so no call
 * order is needed.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using System;
    using UnityEngine;
    using UnityEngine.Scripting;
    using Unity.VisualScripting;

    public partial class AotStubs {
        /// <summary>
        /// Preserve tells Unity's code stripping to keep this method even though nothing in the
        /// shown code calls it. Keeping the method keeps everything its body references. If the
        /// attribute is removed, the stripper may drop the whole stub together with the operator
        /// call and the generic instantiation below.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Joint2D_op_Implicit() {
            // A default reference-type local is null. That is enough for the compiler to emit the
            // operator call, because no real object is needed to reference an operator.
            UnityEngine.Object operand = default;
            // The explicit cast resolves to UnityEngine.Object's implicit bool operator. Traced
            // with the null operand, it yields false, and it also yields false for a destroyed
            // object. Assigning the value to result turns the conversion into a complete
            // statement; the local is not read afterwards.
            System.Boolean result = (System.Boolean)operand;
            // Writing the closed type StaticFunctionInvoker<UnityEngine.Object, Boolean> in code
            // makes that exact instantiation exist for ahead-of-time compilation. The last type
            // argument is the result type and the ones before it are operand types. Changing any
            // of them would reference a different instantiation, and this one could then be
            // missing at run time.
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // This call passes a leading default argument followed by one typed operand, matching
            // the operand count of the invoker's type arguments.
            invoker.Invoke(default, operand);
            // The call with only the leading argument references the other call shape. Whichever
            // Invoke overload each call resolves to is therefore kept, not just the one taking
            // typed operands.
            invoker.Invoke(default);
        }

        /// <summary>
        /// Same pattern for the binary equality operator: two operands of type UnityEngine.Object
        /// and a Boolean result.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Joint2D_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // Because both locals are statically typed UnityEngine.Object, == binds to Unity's
            // overloaded operator and not to plain reference comparison. Traced with two null
            // locals, the result is true.
            System.Boolean result = left == right;
            // Three type arguments here, the two operands and then the Boolean result, so this is
            // a different closed type from the one in the conversion stub.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // The leading default argument is followed by both operands, in the same
            // left-then-right order as the expression above.
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Mirrors the equality stub with the != operator. Both are needed, since keeping == does
        /// not by itself keep a reference to the separately declared != operator.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Joint2D_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // Traced with two null locals, != yields false, the negation of the equality result
            // above.
            System.Boolean result = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The operand is typed UnityEngine.Object, not the component type in the method name. This
        /// is because the conversion and comparison operators are declared on UnityEngine.Object
        /// and inherited, so this body matches the Joint2D stub line for line.
        /// </summary>
        [Preserve]
        public static void UnityEngine_AnchoredJoint2D_op_Implicit() {
            UnityEngine.Object operand = default;
            // For a null operand the conversion gives false, the same as for a destroyed
            // component.
            System.Boolean result = (System.Boolean)operand;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The method name must be unique within the partial class AotStubs. A name repeated in any
        /// other part of the class would fail to compile, which is why each stub carries the type
        /// name as a prefix.
        /// </summary>
        [Preserve]
        public static void UnityEngine_AnchoredJoint2D_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // The equality result is true for two nulls and false for a live object compared with
            // null.
            System.Boolean result = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Nothing in the body depends on the order of its statements, since each line only has to
        /// appear in compiled code. The order could be changed without changing what is referenced.
        /// </summary>
        [Preserve]
        public static void UnityEngine_AnchoredJoint2D_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The stub for this component repeats the conversion stub exactly, since the operand stays
        /// typed UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_SpringJoint2D_op_Implicit() {
            UnityEngine.Object operand = default;
            System.Boolean result = (System.Boolean)operand;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // The invoker is built with a null constructor argument. What Invoke does with it is
            // decided inside StaticFunctionInvoker, and this method does not inspect the outcome.
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An equality stub referencing the same three-argument invoker instantiation as the stubs
        /// for the other types.
        /// </summary>
        [Preserve]
        public static void UnityEngine_SpringJoint2D_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An inequality stub; the two null operands make != false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_SpringJoint2D_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The conversion stub for this joint type; with the null operand the cast result is false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_DistanceJoint2D_op_Implicit() {
            UnityEngine.Object operand = default;
            System.Boolean result = (System.Boolean)operand;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Both operands start as null, so the == expression evaluates to true if this method is
        /// ever run.
        /// </summary>
        [Preserve]
        public static void UnityEngine_DistanceJoint2D_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// This stub keeps the != operator and its invoker with the same types used for equality.
        /// </summary>
        [Preserve]
        public static void UnityEngine_DistanceJoint2D_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// To add a stub for another component, copy one group of three methods and change only the
        /// name prefix, since the operand types stay UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_FrictionJoint2D_op_Implicit() {
            UnityEngine.Object operand = default;
            System.Boolean result = (System.Boolean)operand;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The equality stub for this type; its body matches every other equality stub in the
        /// class.
        /// </summary>
        [Preserve]
        public static void UnityEngine_FrictionJoint2D_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The inequality stub for this type, referencing the negated comparison.
        /// </summary>
        [Preserve]
        public static void UnityEngine_FrictionJoint2D_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The conversion stub. The cast on the null operand resolves to the same
        /// UnityEngine.Object operator as in the stubs above.
        /// </summary>
        [Preserve]
        public static void UnityEngine_HingeJoint2D_op_Implicit() {
            UnityEngine.Object operand = default;
            System.Boolean result = (System.Boolean)operand;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An equality stub; the left and right locals are passed to Invoke in the order they
        /// appear in the expression.
        /// </summary>
        [Preserve]
        public static void UnityEngine_HingeJoint2D_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An inequality stub. If it is removed, only the != reference and the call from this
        /// method go away, because other stubs reference the same instantiation.
        /// </summary>
        [Preserve]
        public static void UnityEngine_HingeJoint2D_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// A conversion stub, giving false for the default operand.
        /// </summary>
        [Preserve]
        public static void UnityEngine_RelativeJoint2D_op_Implicit() {
            UnityEngine.Object operand = default;
            System.Boolean result = (System.Boolean)operand;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An equality stub returning nothing; the Boolean result exists only inside the method.
        /// </summary>
        [Preserve]
        public static void UnityEngine_RelativeJoint2D_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The inequality stub for this type, with both operands null.
        /// </summary>
        [Preserve]
        public static void UnityEngine_RelativeJoint2D_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The conversion stub for this joint; the cast is written out so the operator is called
        /// explicitly.
        /// </summary>
        [Preserve]
        public static void UnityEngine_SliderJoint2D_op_Implicit() {
            UnityEngine.Object operand = default;
            System.Boolean result = (System.Boolean)operand;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An equality stub; == on the two UnityEngine.Object locals binds to Unity's overload.
        /// </summary>
        [Preserve]
        public static void UnityEngine_SliderJoint2D_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An inequality stub; the invoker's third type argument is the Boolean result.
        /// </summary>
        [Preserve]
        public static void UnityEngine_SliderJoint2D_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// A conversion stub. The single-operand invoker has two type arguments: operand, then
        /// result.
        /// </summary>
        [Preserve]
        public static void UnityEngine_TargetJoint2D_op_Implicit() {
            UnityEngine.Object operand = default;
            System.Boolean result = (System.Boolean)operand;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An equality stub for this joint type; two nulls compare equal.
        /// </summary>
        [Preserve]
        public static void UnityEngine_TargetJoint2D_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An inequality stub; two nulls do not compare unequal.
        /// </summary>
        [Preserve]
        public static void UnityEngine_TargetJoint2D_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// A conversion stub; like the rest, it takes no parameters and can be called without any
        /// setup.
        /// </summary>
        [Preserve]
        public static void UnityEngine_FixedJoint2D_op_Implicit() {
            UnityEngine.Object operand = default;
            System.Boolean result = (System.Boolean)operand;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An equality stub whose invoker calls cover both the two-operand call and the
        /// leading-argument-only call.
        /// </summary>
        [Preserve]
        public static void UnityEngine_FixedJoint2D_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The inequality stub for this joint type.
        /// </summary>
        [Preserve]
        public static void UnityEngine_FixedJoint2D_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The conversion stub; a destroyed or null operand gives false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WheelJoint2D_op_Implicit() {
            UnityEngine.Object operand = default;
            System.Boolean result = (System.Boolean)operand;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An equality stub on UnityEngine.Object locals.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WheelJoint2D_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An inequality stub, the last of the joint stubs in this part of the class.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WheelJoint2D_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The effector stubs start here and keep the same three-method shape, again with
        /// UnityEngine.Object operands.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Effector2D_op_Implicit() {
            UnityEngine.Object operand = default;
            System.Boolean result = (System.Boolean)operand;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An equality stub; the result local is assigned but not read.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Effector2D_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An inequality stub; with both operands null the result is false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Effector2D_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// A conversion stub for this effector type, matching the base effector's stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_AreaEffector2D_op_Implicit() {
            UnityEngine.Object operand = default;
            System.Boolean result = (System.Boolean)operand;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An equality stub; == binds to UnityEngine.Object's operator because of the locals'
        /// static type.
        /// </summary>
        [Preserve]
        public static void UnityEngine_AreaEffector2D_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The inequality stub for this effector.
        /// </summary>
        [Preserve]
        public static void UnityEngine_AreaEffector2D_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// A conversion stub; null converts to false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_BuoyancyEffector2D_op_Implicit() {
            UnityEngine.Object operand = default;
            System.Boolean result = (System.Boolean)operand;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An equality stub: two nulls give true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_BuoyancyEffector2D_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An inequality stub: two nulls give false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_BuoyancyEffector2D_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// A conversion stub whose invoker is closed over Object and Boolean.
        /// </summary>
        [Preserve]
        public static void UnityEngine_PointEffector2D_op_Implicit() {
            UnityEngine.Object operand = default;
            System.Boolean result = (System.Boolean)operand;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An equality stub with the three-argument invoker.
        /// </summary>
        [Preserve]
        public static void UnityEngine_PointEffector2D_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The inequality stub for this effector.
        /// </summary>
        [Preserve]
        public static void UnityEngine_PointEffector2D_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The conversion stub for this effector type.
        /// </summary>
        [Preserve]
        public static void UnityEngine_PlatformEffector2D_op_Implicit() {
            UnityEngine.Object operand = default;
            System.Boolean result = (System.Boolean)operand;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An equality stub; the operands are passed left then right.
        /// </summary>
        [Preserve]
        public static void UnityEngine_PlatformEffector2D_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An inequality stub mirroring the equality one above it.
        /// </summary>
        [Preserve]
        public static void UnityEngine_PlatformEffector2D_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// A conversion stub, identical in body to every other conversion stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_SurfaceEffector2D_op_Implicit() {
            UnityEngine.Object operand = default;
            System.Boolean result = (System.Boolean)operand;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The equality stub for this effector.
        /// </summary>
        [Preserve]
        public static void UnityEngine_SurfaceEffector2D_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The inequality stub, the last of the effector group.
        /// </summary>
        [Preserve]
        public static void UnityEngine_SurfaceEffector2D_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The stubs for this behaviour type use the same UnityEngine.Object operands as the
        /// component stubs.
        /// </summary>
        [Preserve]
        public static void UnityEngine_PhysicsUpdateBehaviour2D_op_Implicit() {
            UnityEngine.Object operand = default;
            System.Boolean result = (System.Boolean)operand;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An equality stub; two null locals compare equal.
        /// </summary>
        [Preserve]
        public static void UnityEngine_PhysicsUpdateBehaviour2D_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An inequality stub; two null locals do not differ.
        /// </summary>
        [Preserve]
        public static void UnityEngine_PhysicsUpdateBehaviour2D_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The last group covers the constant-force component with the same three stubs.
        /// </summary>
        [Preserve]
        public static void UnityEngine_ConstantForce2D_op_Implicit() {
            UnityEngine.Object operand = default;
            System.Boolean result = (System.Boolean)operand;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// An equality stub; as elsewhere, its only effect is the operator and invoker references
        /// it keeps.
        /// </summary>
        [Preserve]
        public static void UnityEngine_ConstantForce2D_op_Equality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left == right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The final inequality stub. Like every stub here it returns nothing, and it touches no
        /// shared state.
        /// </summary>
        [Preserve]
        public static void UnityEngine_ConstantForce2D_op_Inequality() {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            System.Boolean result = left != right;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }
    }
}
