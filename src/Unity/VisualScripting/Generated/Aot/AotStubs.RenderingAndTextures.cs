/*
 * Keeps the UnityEngine.Object operators, as reached through a set of rendering and texture types,
 * present in ahead-of-time builds of Unity Visual Scripting. Each [Preserve] method covers one
 * type and one operator. It makes null operands of that type, applies the implicit bool
 * conversion, == or != to them, then builds a StaticFunctionInvoker whose generic arguments match
 * that operator's signature on UnityEngine.Object and calls Invoke with and without the operands.
 * The methods take no input, share no state and need no call order. Their effect comes from the
 * operator calls and closed generic invoker types they contain, which an AOT compiler must then
 * generate code for.
 */
using System;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Diagnostics.CodeAnalysis;
using UnityEngine.Scripting;
using static Unity.VisualScripting.Metadata;
using Object = UnityEngine.Object;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// [Preserve] from UnityEngine.Scripting keeps this method through managed code stripping
        /// even though no shown code calls it. Without it the linker could remove the method and,
        /// with it, the only references to the operator and invoker type inside.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Material_op_Inequality()
        {
            // Locals of a reference type default to null, so both operands here are null and no
            // Material is created or loaded.
            UnityEngine.Material p0 = default(UnityEngine.Material);
            UnityEngine.Material p1 = default(UnityEngine.Material);
            // Material declares no operator of its own, so != binds to UnityEngine.Object's
            // op_Inequality. With both sides null, Unity's comparison treats them as equal, so r
            // is false.
            bool r = (p0 != p1);
            // The type arguments are UnityEngine.Object, UnityEngine.Object and bool, not
            // Material. The closed invoker type has to match the parameters and return type of the
            // operator that is actually declared, and that operator lives on UnityEngine.Object.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // Target is null because a static operator has no instance to be called on. The two
            // operands follow in the same order as in the != expression above.
            invoker.Invoke(target: null, p0, p1);
            // This second call passes only the target. Together with the call above, both Invoke
            // call shapes of this closed invoker type are referenced from preserved code.
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// The method name follows the CLR special name of the operator, op_Implicit, with the type
        /// name in front. The Equality and Inequality stubs below use the same scheme.
        /// </summary>
        [Preserve]
        public static void UnityEngine_OcclusionPortal_op_Implicit()
        {
            // The operand is null, so this stub touches no scene object and no OcclusionPortal
            // component.
            UnityEngine.OcclusionPortal p0 = default(UnityEngine.OcclusionPortal);
            // The cast syntax selects UnityEngine.Object's implicit bool operator, which reports
            // whether the object exists. For the null p0 here, r is false. A destroyed portal
            // would also give false.
            bool r = (bool)(p0);
            // A single operand plus a bool result gives the two-argument invoker form, unlike the
            // three-argument form used for == and !=.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // Only one operand is passed, matching the one parameter of the conversion operator.
            invoker.Invoke(target: null, p0);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Same shape as the inequality stub that follows, but for ==. The three stubs per type
        /// differ only in the operator applied and the invoker arity.
        /// </summary>
        [Preserve]
        public static void UnityEngine_OcclusionPortal_op_Equality()
        {
            UnityEngine.OcclusionPortal p0 = default(UnityEngine.OcclusionPortal);
            UnityEngine.OcclusionPortal p1 = default(UnityEngine.OcclusionPortal);
            // Unity's == treats null and destroyed objects as equal to null. Two nulls therefore
            // give r = true, while two distinct live portals would give false.
            bool r = (p0 == p1);
            // default(MethodInfo) is null, so no real operator method is handed to this invoker.
            // Only its closed generic type and the calls made on it appear in the compiled code.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// The != stub mirrors the == stub above. With the same two null operands, it yields the
        /// opposite result.
        /// </summary>
        [Preserve]
        public static void UnityEngine_OcclusionPortal_op_Inequality()
        {
            UnityEngine.OcclusionPortal p0 = default(UnityEngine.OcclusionPortal);
            UnityEngine.OcclusionPortal p1 = default(UnityEngine.OcclusionPortal);
            // Unity's != is the negation of its ==, so for two nulls r is false.
            bool r = (p0 != p1);
            // The invoker type matches the one in the equality stub, because == and != on
            // UnityEngine.Object share the signature (Object, Object) → bool.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// OcclusionArea is a component type. Like every type in this group, it gets exactly three
        /// stubs: bool conversion, equality and inequality.
        /// </summary>
        [Preserve]
        public static void UnityEngine_OcclusionArea_op_Implicit()
        {
            UnityEngine.OcclusionArea p0 = default(UnityEngine.OcclusionArea);
            // r is false here. The conversion yields true only for an existing object, and p0 is
            // null.
            bool r = (bool)(p0);
            // The operand type parameter is UnityEngine.Object because the conversion is declared
            // on that base class. It takes any derived instance, such as this OcclusionArea.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Equality stub for OcclusionArea. The operand declarations differ only in type from the
        /// other == stubs.
        /// </summary>
        [Preserve]
        public static void UnityEngine_OcclusionArea_op_Equality()
        {
            UnityEngine.OcclusionArea p0 = default(UnityEngine.OcclusionArea);
            UnityEngine.OcclusionArea p1 = default(UnityEngine.OcclusionArea);
            // Two nulls: r is true.
            bool r = (p0 == p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Inequality stub for OcclusionArea.
        /// </summary>
        [Preserve]
        public static void UnityEngine_OcclusionArea_op_Inequality()
        {
            UnityEngine.OcclusionArea p0 = default(UnityEngine.OcclusionArea);
            UnityEngine.OcclusionArea p1 = default(UnityEngine.OcclusionArea);
            // Two nulls: r is false, the negation of the equality result above.
            bool r = (p0 != p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Flare is an asset type rather than a component, yet it uses the same operators, because
        /// they come from UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Flare_op_Implicit()
        {
            UnityEngine.Flare p0 = default(UnityEngine.Flare);
            // With p0 null, the conversion returns false.
            bool r = (bool)(p0);
            // The invoker is built the same way for assets and components, since its type
            // arguments name UnityEngine.Object and not Flare.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Equality stub for Flare.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Flare_op_Equality()
        {
            UnityEngine.Flare p0 = default(UnityEngine.Flare);
            UnityEngine.Flare p1 = default(UnityEngine.Flare);
            // r is true for these two null Flare references.
            bool r = (p0 == p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Inequality stub for Flare.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Flare_op_Inequality()
        {
            UnityEngine.Flare p0 = default(UnityEngine.Flare);
            UnityEngine.Flare p1 = default(UnityEngine.Flare);
            // r is false for two nulls. Two different live Flare assets would give true.
            bool r = (p0 != p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// LensFlare is the component counterpart of Flare above. Its three stubs follow the
        /// identical pattern.
        /// </summary>
        [Preserve]
        public static void UnityEngine_LensFlare_op_Implicit()
        {
            UnityEngine.LensFlare p0 = default(UnityEngine.LensFlare);
            // Returns false for null. After the component is destroyed, the same conversion also
            // returns false even though the C# reference is not null.
            bool r = (bool)(p0);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Equality stub for LensFlare.
        /// </summary>
        [Preserve]
        public static void UnityEngine_LensFlare_op_Equality()
        {
            UnityEngine.LensFlare p0 = default(UnityEngine.LensFlare);
            UnityEngine.LensFlare p1 = default(UnityEngine.LensFlare);
            // A destroyed LensFlare compared with null would also give true here. With both
            // operands null, r is true.
            bool r = (p0 == p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Inequality stub for LensFlare.
        /// </summary>
        [Preserve]
        public static void UnityEngine_LensFlare_op_Inequality()
        {
            UnityEngine.LensFlare p0 = default(UnityEngine.LensFlare);
            UnityEngine.LensFlare p1 = default(UnityEngine.LensFlare);
            // r is false because both operands are null.
            bool r = (p0 != p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Stubs for Light begin here. If a further type is added to this group, it needs all three
        /// of its own methods in the same form.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Light_op_Implicit()
        {
            UnityEngine.Light p0 = default(UnityEngine.Light);
            // false for the null p0. This is the same check a visual script performs when it tests
            // whether a Light reference is set.
            bool r = (bool)(p0);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Equality stub for Light.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Light_op_Equality()
        {
            UnityEngine.Light p0 = default(UnityEngine.Light);
            UnityEngine.Light p1 = default(UnityEngine.Light);
            // Unity compares live objects by identity, not by value. Two separate Light components
            // with equal settings give false, and two nulls, as here, give true.
            bool r = (p0 == p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Inequality stub for Light.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Light_op_Inequality()
        {
            UnityEngine.Light p0 = default(UnityEngine.Light);
            UnityEngine.Light p1 = default(UnityEngine.Light);
            // r is false for two nulls.
            bool r = (p0 != p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Stubs for Skybox.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Skybox_op_Implicit()
        {
            UnityEngine.Skybox p0 = default(UnityEngine.Skybox);
            // The null operand makes r false.
            bool r = (bool)(p0);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Equality stub for Skybox.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Skybox_op_Equality()
        {
            UnityEngine.Skybox p0 = default(UnityEngine.Skybox);
            UnityEngine.Skybox p1 = default(UnityEngine.Skybox);
            // Both null, so r is true.
            bool r = (p0 == p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Inequality stub for Skybox.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Skybox_op_Inequality()
        {
            UnityEngine.Skybox p0 = default(UnityEngine.Skybox);
            UnityEngine.Skybox p1 = default(UnityEngine.Skybox);
            // Both null, so r is false.
            bool r = (p0 != p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Stubs for MeshFilter. The component is never attached to anything, since only null
        /// references are used.
        /// </summary>
        [Preserve]
        public static void UnityEngine_MeshFilter_op_Implicit()
        {
            UnityEngine.MeshFilter p0 = default(UnityEngine.MeshFilter);
            // r is false because no MeshFilter exists behind p0.
            bool r = (bool)(p0);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Equality stub for MeshFilter.
        /// </summary>
        [Preserve]
        public static void UnityEngine_MeshFilter_op_Equality()
        {
            UnityEngine.MeshFilter p0 = default(UnityEngine.MeshFilter);
            UnityEngine.MeshFilter p1 = default(UnityEngine.MeshFilter);
            // r is true for two nulls.
            bool r = (p0 == p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Inequality stub for MeshFilter.
        /// </summary>
        [Preserve]
        public static void UnityEngine_MeshFilter_op_Inequality()
        {
            UnityEngine.MeshFilter p0 = default(UnityEngine.MeshFilter);
            UnityEngine.MeshFilter p1 = default(UnityEngine.MeshFilter);
            // r is false for two nulls.
            bool r = (p0 != p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Stubs for LightProbeProxyVolume.
        /// </summary>
        [Preserve]
        public static void UnityEngine_LightProbeProxyVolume_op_Implicit()
        {
            UnityEngine.LightProbeProxyVolume p0 = default(UnityEngine.LightProbeProxyVolume);
            // false, since p0 is null.
            bool r = (bool)(p0);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Equality stub for LightProbeProxyVolume.
        /// </summary>
        [Preserve]
        public static void UnityEngine_LightProbeProxyVolume_op_Equality()
        {
            UnityEngine.LightProbeProxyVolume p0 = default(UnityEngine.LightProbeProxyVolume);
            UnityEngine.LightProbeProxyVolume p1 = default(UnityEngine.LightProbeProxyVolume);
            // Both operands null, so r is true.
            bool r = (p0 == p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Inequality stub for LightProbeProxyVolume.
        /// </summary>
        [Preserve]
        public static void UnityEngine_LightProbeProxyVolume_op_Inequality()
        {
            UnityEngine.LightProbeProxyVolume p0 = default(UnityEngine.LightProbeProxyVolume);
            UnityEngine.LightProbeProxyVolume p1 = default(UnityEngine.LightProbeProxyVolume);
            // Both operands null, so r is false.
            bool r = (p0 != p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// SkinnedMeshRenderer and MeshRenderer below each get their own stubs. Both still bind to
        /// the same UnityEngine.Object operators.
        /// </summary>
        [Preserve]
        public static void UnityEngine_SkinnedMeshRenderer_op_Implicit()
        {
            UnityEngine.SkinnedMeshRenderer p0 = default(UnityEngine.SkinnedMeshRenderer);
            // r is false for the null renderer.
            bool r = (bool)(p0);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Equality stub for SkinnedMeshRenderer.
        /// </summary>
        [Preserve]
        public static void UnityEngine_SkinnedMeshRenderer_op_Equality()
        {
            UnityEngine.SkinnedMeshRenderer p0 = default(UnityEngine.SkinnedMeshRenderer);
            UnityEngine.SkinnedMeshRenderer p1 = default(UnityEngine.SkinnedMeshRenderer);
            // Two nulls give r = true.
            bool r = (p0 == p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Inequality stub for SkinnedMeshRenderer.
        /// </summary>
        [Preserve]
        public static void UnityEngine_SkinnedMeshRenderer_op_Inequality()
        {
            UnityEngine.SkinnedMeshRenderer p0 = default(UnityEngine.SkinnedMeshRenderer);
            UnityEngine.SkinnedMeshRenderer p1 = default(UnityEngine.SkinnedMeshRenderer);
            // Two nulls give r = false.
            bool r = (p0 != p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Stubs for MeshRenderer.
        /// </summary>
        [Preserve]
        public static void UnityEngine_MeshRenderer_op_Implicit()
        {
            UnityEngine.MeshRenderer p0 = default(UnityEngine.MeshRenderer);
            // false for a null MeshRenderer.
            bool r = (bool)(p0);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Equality stub for MeshRenderer.
        /// </summary>
        [Preserve]
        public static void UnityEngine_MeshRenderer_op_Equality()
        {
            UnityEngine.MeshRenderer p0 = default(UnityEngine.MeshRenderer);
            UnityEngine.MeshRenderer p1 = default(UnityEngine.MeshRenderer);
            // r is true for the two null operands.
            bool r = (p0 == p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Inequality stub for MeshRenderer.
        /// </summary>
        [Preserve]
        public static void UnityEngine_MeshRenderer_op_Inequality()
        {
            UnityEngine.MeshRenderer p0 = default(UnityEngine.MeshRenderer);
            UnityEngine.MeshRenderer p1 = default(UnityEngine.MeshRenderer);
            // r is false for the two null operands.
            bool r = (p0 != p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Stubs for LightProbeGroup.
        /// </summary>
        [Preserve]
        public static void UnityEngine_LightProbeGroup_op_Implicit()
        {
            UnityEngine.LightProbeGroup p0 = default(UnityEngine.LightProbeGroup);
            // p0 is null, so r is false.
            bool r = (bool)(p0);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Equality stub for LightProbeGroup.
        /// </summary>
        [Preserve]
        public static void UnityEngine_LightProbeGroup_op_Equality()
        {
            UnityEngine.LightProbeGroup p0 = default(UnityEngine.LightProbeGroup);
            UnityEngine.LightProbeGroup p1 = default(UnityEngine.LightProbeGroup);
            // r is true.
            bool r = (p0 == p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Inequality stub for LightProbeGroup.
        /// </summary>
        [Preserve]
        public static void UnityEngine_LightProbeGroup_op_Inequality()
        {
            UnityEngine.LightProbeGroup p0 = default(UnityEngine.LightProbeGroup);
            UnityEngine.LightProbeGroup p1 = default(UnityEngine.LightProbeGroup);
            // r is false.
            bool r = (p0 != p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Stubs for LODGroup, the last component type before the texture types.
        /// </summary>
        [Preserve]
        public static void UnityEngine_LODGroup_op_Implicit()
        {
            UnityEngine.LODGroup p0 = default(UnityEngine.LODGroup);
            // A null LODGroup converts to false.
            bool r = (bool)(p0);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Equality stub for LODGroup.
        /// </summary>
        [Preserve]
        public static void UnityEngine_LODGroup_op_Equality()
        {
            UnityEngine.LODGroup p0 = default(UnityEngine.LODGroup);
            UnityEngine.LODGroup p1 = default(UnityEngine.LODGroup);
            // Two null LODGroup references compare equal, so r is true.
            bool r = (p0 == p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Inequality stub for LODGroup.
        /// </summary>
        [Preserve]
        public static void UnityEngine_LODGroup_op_Inequality()
        {
            UnityEngine.LODGroup p0 = default(UnityEngine.LODGroup);
            UnityEngine.LODGroup p1 = default(UnityEngine.LODGroup);
            // Two null LODGroup references compare equal, so r is false.
            bool r = (p0 != p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Texture gets stubs of its own, separate from its derived texture types below. Each one
        /// has its own method, even though all of them bind to the same operator.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Texture_op_Implicit()
        {
            UnityEngine.Texture p0 = default(UnityEngine.Texture);
            // r is false because p0 is null.
            bool r = (bool)(p0);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Equality stub for Texture.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Texture_op_Equality()
        {
            UnityEngine.Texture p0 = default(UnityEngine.Texture);
            UnityEngine.Texture p1 = default(UnityEngine.Texture);
            // Identity comparison: the same texture asset on both sides gives true, two separately
            // loaded textures give false, and two nulls, as here, give true.
            bool r = (p0 == p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Inequality stub for Texture.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Texture_op_Inequality()
        {
            UnityEngine.Texture p0 = default(UnityEngine.Texture);
            UnityEngine.Texture p1 = default(UnityEngine.Texture);
            // r is false for two nulls.
            bool r = (p0 != p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Stubs for Texture2D.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Texture2D_op_Implicit()
        {
            UnityEngine.Texture2D p0 = default(UnityEngine.Texture2D);
            // false for the null p0.
            bool r = (bool)(p0);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Equality stub for Texture2D.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Texture2D_op_Equality()
        {
            UnityEngine.Texture2D p0 = default(UnityEngine.Texture2D);
            UnityEngine.Texture2D p1 = default(UnityEngine.Texture2D);
            // r is true for two nulls.
            bool r = (p0 == p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Inequality stub for Texture2D.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Texture2D_op_Inequality()
        {
            UnityEngine.Texture2D p0 = default(UnityEngine.Texture2D);
            UnityEngine.Texture2D p1 = default(UnityEngine.Texture2D);
            // r is false for two nulls.
            bool r = (p0 != p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Stubs for Cubemap.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Cubemap_op_Implicit()
        {
            UnityEngine.Cubemap p0 = default(UnityEngine.Cubemap);
            // p0 is null, so r is false.
            bool r = (bool)(p0);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Equality stub for Cubemap.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Cubemap_op_Equality()
        {
            UnityEngine.Cubemap p0 = default(UnityEngine.Cubemap);
            UnityEngine.Cubemap p1 = default(UnityEngine.Cubemap);
            // r is true.
            bool r = (p0 == p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Inequality stub for Cubemap.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Cubemap_op_Inequality()
        {
            UnityEngine.Cubemap p0 = default(UnityEngine.Cubemap);
            UnityEngine.Cubemap p1 = default(UnityEngine.Cubemap);
            // r is false.
            bool r = (p0 != p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Stubs for Texture3D.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Texture3D_op_Implicit()
        {
            UnityEngine.Texture3D p0 = default(UnityEngine.Texture3D);
            // r is false for a null Texture3D.
            bool r = (bool)(p0);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Equality stub for Texture3D.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Texture3D_op_Equality()
        {
            UnityEngine.Texture3D p0 = default(UnityEngine.Texture3D);
            UnityEngine.Texture3D p1 = default(UnityEngine.Texture3D);
            // r is true for the two nulls.
            bool r = (p0 == p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Inequality stub for Texture3D.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Texture3D_op_Inequality()
        {
            UnityEngine.Texture3D p0 = default(UnityEngine.Texture3D);
            UnityEngine.Texture3D p1 = default(UnityEngine.Texture3D);
            // r is false for the two nulls.
            bool r = (p0 != p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Stubs for Texture2DArray.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Texture2DArray_op_Implicit()
        {
            UnityEngine.Texture2DArray p0 = default(UnityEngine.Texture2DArray);
            // false, as p0 is null.
            bool r = (bool)(p0);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Equality stub for Texture2DArray.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Texture2DArray_op_Equality()
        {
            UnityEngine.Texture2DArray p0 = default(UnityEngine.Texture2DArray);
            UnityEngine.Texture2DArray p1 = default(UnityEngine.Texture2DArray);
            // Both null, so r is true.
            bool r = (p0 == p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Inequality stub for Texture2DArray.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Texture2DArray_op_Inequality()
        {
            UnityEngine.Texture2DArray p0 = default(UnityEngine.Texture2DArray);
            UnityEngine.Texture2DArray p1 = default(UnityEngine.Texture2DArray);
            // Both null, so r is false.
            bool r = (p0 != p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Stubs for CubemapArray.
        /// </summary>
        [Preserve]
        public static void UnityEngine_CubemapArray_op_Implicit()
        {
            UnityEngine.CubemapArray p0 = default(UnityEngine.CubemapArray);
            // The null operand converts to false.
            bool r = (bool)(p0);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Equality stub for CubemapArray.
        /// </summary>
        [Preserve]
        public static void UnityEngine_CubemapArray_op_Equality()
        {
            UnityEngine.CubemapArray p0 = default(UnityEngine.CubemapArray);
            UnityEngine.CubemapArray p1 = default(UnityEngine.CubemapArray);
            // r is true for two nulls.
            bool r = (p0 == p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Inequality stub for CubemapArray.
        /// </summary>
        [Preserve]
        public static void UnityEngine_CubemapArray_op_Inequality()
        {
            UnityEngine.CubemapArray p0 = default(UnityEngine.CubemapArray);
            UnityEngine.CubemapArray p1 = default(UnityEngine.CubemapArray);
            // r is false for two nulls.
            bool r = (p0 != p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Stubs for SparseTexture, the last type in this part of the partial AotStubs class.
        /// </summary>
        [Preserve]
        public static void UnityEngine_SparseTexture_op_Implicit()
        {
            UnityEngine.SparseTexture p0 = default(UnityEngine.SparseTexture);
            // r is false because p0 is null.
            bool r = (bool)(p0);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Equality stub for SparseTexture.
        /// </summary>
        [Preserve]
        public static void UnityEngine_SparseTexture_op_Equality()
        {
            UnityEngine.SparseTexture p0 = default(UnityEngine.SparseTexture);
            UnityEngine.SparseTexture p1 = default(UnityEngine.SparseTexture);
            // Two nulls compare equal, so r is true.
            bool r = (p0 == p1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
        
        /// <summary>
        /// Inequality stub for SparseTexture. It closes the class with the same != shape used for
        /// Material at the top.
        /// </summary>
        [Preserve]
        public static void UnityEngine_SparseTexture_op_Inequality()
        {
            UnityEngine.SparseTexture p0 = default(UnityEngine.SparseTexture);
            UnityEngine.SparseTexture p1 = default(UnityEngine.SparseTexture);
            // Two nulls compare equal, so r is false.
            bool r = (p0 != p1);
            // Same closed invoker type as every other == and != stub in this class, built once
            // more here so this method references it too.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            invoker.Invoke(target: null, p0, p1);
            invoker.Invoke(target: null);
        }
    }
}
