/*
 * Keeps UnityEngine.Object's equality, inequality and bool conversion operators reachable in
 * ahead-of-time builds, together with the StaticFunctionInvoker instantiations that wrap them.
 * Each method is marked Preserve so Unity's code stripping keeps it. Each one references a single
 * operator twice: once as a direct C# expression on null locals, and once through an invoker whose
 * type arguments match that operator's signature, calling two Invoke overloads. The methods share
 * no fields, take no input and return nothing. Every body works on UnityEngine.Object whatever
 * prefix its name has; each prefix groups three stubs: implicit, equality and inequality.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using UnityEngine;
    using UnityEngine.Scripting;
    using Unity.VisualScripting;
    
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve stops Unity's managed code stripping from removing this method. The method in
        /// turn references UnityEngine.Object's == operator and the invoker built for it, so those
        /// are kept as well.
        /// </summary>
        [Preserve]
        public static void EnchantmentsUpgrade_op_Equality()
        {
            // Both operands start as null, so the stub needs no live scene object and allocates
            // nothing except the invoker.
            UnityEngine.Object res1 = null;
            UnityEngine.Object res2 = null;
            // Because the static type is UnityEngine.Object, this compiles to a call to its
            // overloaded op_Equality rather than a reference comparison. With both operands null,
            // the result is true.
            var arg0 = res1 == res2;
            // The type arguments mirror op_Equality: two UnityEngine.Object parameters and a bool
            // result. If the operator's shape changed, these arguments would have to change with
            // it.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Passes null first and then the two null operands, which matches this instantiation's
            // typed three-argument overload.
            invoker.Invoke(null, res1, res2);
            // This call uses the overload that takes only the first argument, so both Invoke entry
            // points of the instantiation are referenced.
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// This is the != counterpart of the stub above. It reuses the same invoker instantiation
        /// because op_Inequality has the same shape: two UnityEngine.Object parameters and a bool
        /// result.
        /// </summary>
        [Preserve]
        public static void EnchantmentsUpgrade_op_Inequality()
        {
            UnityEngine.Object res3 = null;
            UnityEngine.Object res4 = null;
            // Unity defines != as the negation of its ==, so two null operands give false here.
            var arg1 = res3 != res4;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res3, res4);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// The prefix only groups stubs. This body, like every body in the class, touches
        /// UnityEngine.Object and no member of a type named by the prefix.
        /// </summary>
        [Preserve]
        public static void CollectionOfFields_op_Implicit()
        {
            UnityEngine.Object res5 = null;
            // The explicit cast calls UnityEngine.Object's implicit bool operator. That operator
            // yields false for null or a destroyed object and true for a live one; with res5 null,
            // arg2 is false.
            var arg2 = (bool)res5;
            // The conversion takes one parameter, so only two type arguments are needed:
            // UnityEngine.Object in and bool out.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The typed overload here takes one operand after the null first argument, one fewer
            // than in the comparison stubs.
            invoker.Invoke(null, res5);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// This has the same body as the equality stub under the first prefix. Only the local names
        /// differ, because their numbering continues across the whole class.
        /// </summary>
        [Preserve]
        public static void CollectionOfFields_op_Equality()
        {
            UnityEngine.Object res6 = null;
            UnityEngine.Object res7 = null;
            var arg3 = res6 == res7;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res6, res7);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// This is the inequality stub for the second prefix; the invoker type is again the
        /// two-parameter comparison shape.
        /// </summary>
        [Preserve]
        public static void CollectionOfFields_op_Inequality()
        {
            UnityEngine.Object res8 = null;
            UnityEngine.Object res9 = null;
            var arg4 = res8 != res9;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res8, res9);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// The invoker type here is the same closed generic type as in the earlier conversion stub,
        /// StaticFunctionInvoker&lt;UnityEngine.Object, bool&gt;.
        /// </summary>
        [Preserve]
        public static void Field_op_Implicit()
        {
            UnityEngine.Object res10 = null;
            // A destroyed object that is still referenced would also give false here. That differs
            // from a plain C# null check, which would report it as non-null.
            var arg5 = (bool)res10;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res10);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the Field prefix; res11 == res12 evaluates to true since both are
        /// null.
        /// </summary>
        [Preserve]
        public static void Field_op_Equality()
        {
            UnityEngine.Object res11 = null;
            UnityEngine.Object res12 = null;
            var arg6 = res11 == res12;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res11, res12);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the Field prefix; res13 != res14 evaluates to false.
        /// </summary>
        [Preserve]
        public static void Field_op_Inequality()
        {
            UnityEngine.Object res13 = null;
            UnityEngine.Object res14 = null;
            var arg7 = res13 != res14;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res13, res14);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// The underscore in this name is part of the prefix and changes nothing in the body. It is
        /// the same one-parameter bool conversion as before.
        /// </summary>
        [Preserve]
        public static void Field_planes_op_Implicit()
        {
            UnityEngine.Object res15 = null;
            // With res15 null, arg8 is false.
            var arg8 = (bool)res15;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res15);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the Field_planes prefix; it has the same three-argument invoker shape
        /// as every other equality stub.
        /// </summary>
        [Preserve]
        public static void Field_planes_op_Equality()
        {
            UnityEngine.Object res16 = null;
            UnityEngine.Object res17 = null;
            var arg9 = res16 == res17;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res16, res17);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the Field_planes prefix. The != operator always gives the opposite
        /// of ==, so two nulls yield false.
        /// </summary>
        [Preserve]
        public static void Field_planes_op_Inequality()
        {
            UnityEngine.Object res18 = null;
            UnityEngine.Object res19 = null;
            var arg10 = res18 != res19;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res18, res19);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// This method name starts with a lowercase letter, unlike most in the class. C# allows
        /// that, and it makes no difference to the body or to Preserve.
        /// </summary>
        [Preserve]
        public static void field_spawn2_op_Implicit()
        {
            UnityEngine.Object res20 = null;
            // With res20 null, arg11 is false.
            var arg11 = (bool)res20;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res20);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the field_spawn2 prefix; the operands and the invoker type are the
        /// same as in every other equality stub.
        /// </summary>
        [Preserve]
        public static void field_spawn2_op_Equality()
        {
            UnityEngine.Object res21 = null;
            UnityEngine.Object res22 = null;
            var arg12 = res21 == res22;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res21, res22);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the field_spawn2 prefix; arg13 holds false.
        /// </summary>
        [Preserve]
        public static void field_spawn2_op_Inequality()
        {
            UnityEngine.Object res23 = null;
            UnityEngine.Object res24 = null;
            var arg13 = res23 != res24;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res23, res24);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Despite the Object in its prefix, this stub is built exactly like the other conversion
        /// stubs and still works on UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void Field_Type_Object_op_Implicit()
        {
            UnityEngine.Object res25 = null;
            var arg14 = (bool)res25;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Passes null first and then the null operand, through the typed two-argument
            // overload.
            invoker.Invoke(null, res25);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the Field_Type_Object prefix; arg15 is true.
        /// </summary>
        [Preserve]
        public static void Field_Type_Object_op_Equality()
        {
            UnityEngine.Object res26 = null;
            UnityEngine.Object res27 = null;
            var arg15 = res26 == res27;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res26, res27);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the Field_Type_Object prefix; arg16 is false.
        /// </summary>
        [Preserve]
        public static void Field_Type_Object_op_Inequality()
        {
            UnityEngine.Object res28 = null;
            UnityEngine.Object res29 = null;
            var arg16 = res28 != res29;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res28, res29);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for the BiomeField prefix. Because each method declares its own invoker
        /// local, every stub can use the same name, invoker, without a clash.
        /// </summary>
        [Preserve]
        public static void BiomeField_op_Implicit()
        {
            UnityEngine.Object res30 = null;
            // With res30 null, arg17 is false.
            var arg17 = (bool)res30;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res30);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the BiomeField prefix; the null operands compare equal, giving true.
        /// </summary>
        [Preserve]
        public static void BiomeField_op_Equality()
        {
            UnityEngine.Object res31 = null;
            UnityEngine.Object res32 = null;
            var arg18 = res31 == res32;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res31, res32);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the BiomeField prefix; it gives false.
        /// </summary>
        [Preserve]
        public static void BiomeField_op_Inequality()
        {
            UnityEngine.Object res33 = null;
            UnityEngine.Object res34 = null;
            var arg19 = res33 != res34;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res33, res34);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for the BossField prefix, with the same one-operand shape.
        /// </summary>
        [Preserve]
        public static void BossField_op_Implicit()
        {
            UnityEngine.Object res35 = null;
            var arg20 = (bool)res35;
            // The constructor receives null, just as in every stub in the class.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res35);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the BossField prefix.
        /// </summary>
        [Preserve]
        public static void BossField_op_Equality()
        {
            UnityEngine.Object res36 = null;
            UnityEngine.Object res37 = null;
            var arg21 = res36 == res37;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res36, res37);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the BossField prefix.
        /// </summary>
        [Preserve]
        public static void BossField_op_Inequality()
        {
            UnityEngine.Object res38 = null;
            UnityEngine.Object res39 = null;
            var arg22 = res38 != res39;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res38, res39);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for the EventField prefix; arg23 is false.
        /// </summary>
        [Preserve]
        public static void EventField_op_Implicit()
        {
            UnityEngine.Object res40 = null;
            var arg23 = (bool)res40;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res40);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the EventField prefix; arg24 is true.
        /// </summary>
        [Preserve]
        public static void EventField_op_Equality()
        {
            UnityEngine.Object res41 = null;
            UnityEngine.Object res42 = null;
            var arg24 = res41 == res42;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res41, res42);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the EventField prefix; arg25 is false.
        /// </summary>
        [Preserve]
        public static void EventField_op_Inequality()
        {
            UnityEngine.Object res43 = null;
            UnityEngine.Object res44 = null;
            var arg25 = res43 != res44;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res43, res44);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for the SecretField prefix. The body has nothing tied to that name; it
        /// only converts a null UnityEngine.Object to bool.
        /// </summary>
        [Preserve]
        public static void SecretField_op_Implicit()
        {
            UnityEngine.Object res45 = null;
            var arg26 = (bool)res45;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res45);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the SecretField prefix.
        /// </summary>
        [Preserve]
        public static void SecretField_op_Equality()
        {
            UnityEngine.Object res46 = null;
            UnityEngine.Object res47 = null;
            var arg27 = res46 == res47;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res46, res47);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the SecretField prefix.
        /// </summary>
        [Preserve]
        public static void SecretField_op_Inequality()
        {
            UnityEngine.Object res48 = null;
            UnityEngine.Object res49 = null;
            var arg28 = res48 != res49;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res48, res49);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for the SpecialField prefix; arg29 is false.
        /// </summary>
        [Preserve]
        public static void SpecialField_op_Implicit()
        {
            UnityEngine.Object res50 = null;
            var arg29 = (bool)res50;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res50);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the SpecialField prefix.
        /// </summary>
        [Preserve]
        public static void SpecialField_op_Equality()
        {
            UnityEngine.Object res51 = null;
            UnityEngine.Object res52 = null;
            var arg30 = res51 == res52;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res51, res52);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the SpecialField prefix.
        /// </summary>
        [Preserve]
        public static void SpecialField_op_Inequality()
        {
            UnityEngine.Object res53 = null;
            UnityEngine.Object res54 = null;
            var arg31 = res53 != res54;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res53, res54);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for the SecretFieldPlace prefix. Its name shares a start with the
        /// SecretField stubs, but the two groups are separate methods with identical bodies.
        /// </summary>
        [Preserve]
        public static void SecretFieldPlace_op_Implicit()
        {
            UnityEngine.Object res55 = null;
            var arg32 = (bool)res55;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res55);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the SecretFieldPlace prefix.
        /// </summary>
        [Preserve]
        public static void SecretFieldPlace_op_Equality()
        {
            UnityEngine.Object res56 = null;
            UnityEngine.Object res57 = null;
            var arg33 = res56 == res57;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res56, res57);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the SecretFieldPlace prefix.
        /// </summary>
        [Preserve]
        public static void SecretFieldPlace_op_Inequality()
        {
            UnityEngine.Object res58 = null;
            UnityEngine.Object res59 = null;
            var arg34 = res58 != res59;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res58, res59);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for the SecretSkill prefix; arg35 is false.
        /// </summary>
        [Preserve]
        public static void SecretSkill_op_Implicit()
        {
            UnityEngine.Object res60 = null;
            var arg35 = (bool)res60;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res60);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the SecretSkill prefix.
        /// </summary>
        [Preserve]
        public static void SecretSkill_op_Equality()
        {
            UnityEngine.Object res61 = null;
            UnityEngine.Object res62 = null;
            var arg36 = res61 == res62;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res61, res62);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the SecretSkill prefix.
        /// </summary>
        [Preserve]
        public static void SecretSkill_op_Inequality()
        {
            UnityEngine.Object res63 = null;
            UnityEngine.Object res64 = null;
            var arg37 = res63 != res64;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res63, res64);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for the ActivateCornerFieldSoundtrack prefix, which again works only on
        /// UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void ActivateCornerFieldSoundtrack_op_Implicit()
        {
            UnityEngine.Object res65 = null;
            var arg38 = (bool)res65;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res65);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the ActivateCornerFieldSoundtrack prefix; arg39 is true.
        /// </summary>
        [Preserve]
        public static void ActivateCornerFieldSoundtrack_op_Equality()
        {
            UnityEngine.Object res66 = null;
            UnityEngine.Object res67 = null;
            var arg39 = res66 == res67;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res66, res67);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the ActivateCornerFieldSoundtrack prefix; arg40 is false.
        /// </summary>
        [Preserve]
        public static void ActivateCornerFieldSoundtrack_op_Inequality()
        {
            UnityEngine.Object res68 = null;
            UnityEngine.Object res69 = null;
            var arg40 = res68 != res69;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res68, res69);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// The ConsumableCard_card, ConsumableCard_dice and ConsumableCard_skill prefixes each get
        /// their own full set of three stubs, even though all nine bodies have the same shape.
        /// </summary>
        [Preserve]
        public static void ConsumableCard_card_op_Implicit()
        {
            UnityEngine.Object res70 = null;
            // With res70 null, arg41 is false.
            var arg41 = (bool)res70;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res70);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the ConsumableCard_card prefix.
        /// </summary>
        [Preserve]
        public static void ConsumableCard_card_op_Equality()
        {
            UnityEngine.Object res71 = null;
            UnityEngine.Object res72 = null;
            var arg42 = res71 == res72;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res71, res72);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the ConsumableCard_card prefix.
        /// </summary>
        [Preserve]
        public static void ConsumableCard_card_op_Inequality()
        {
            UnityEngine.Object res73 = null;
            UnityEngine.Object res74 = null;
            var arg43 = res73 != res74;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res73, res74);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for the ConsumableCard_dice prefix.
        /// </summary>
        [Preserve]
        public static void ConsumableCard_dice_op_Implicit()
        {
            UnityEngine.Object res75 = null;
            var arg44 = (bool)res75;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res75);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the ConsumableCard_dice prefix.
        /// </summary>
        [Preserve]
        public static void ConsumableCard_dice_op_Equality()
        {
            UnityEngine.Object res76 = null;
            UnityEngine.Object res77 = null;
            var arg45 = res76 == res77;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res76, res77);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the ConsumableCard_dice prefix.
        /// </summary>
        [Preserve]
        public static void ConsumableCard_dice_op_Inequality()
        {
            UnityEngine.Object res78 = null;
            UnityEngine.Object res79 = null;
            var arg46 = res78 != res79;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res78, res79);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for the ConsumableCard_skill prefix.
        /// </summary>
        [Preserve]
        public static void ConsumableCard_skill_op_Implicit()
        {
            UnityEngine.Object res80 = null;
            var arg47 = (bool)res80;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res80);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the ConsumableCard_skill prefix.
        /// </summary>
        [Preserve]
        public static void ConsumableCard_skill_op_Equality()
        {
            UnityEngine.Object res81 = null;
            UnityEngine.Object res82 = null;
            var arg48 = res81 == res82;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res81, res82);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the ConsumableCard_skill prefix.
        /// </summary>
        [Preserve]
        public static void ConsumableCard_skill_op_Inequality()
        {
            UnityEngine.Object res83 = null;
            UnityEngine.Object res84 = null;
            var arg49 = res83 != res84;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res83, res84);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for the CornerFields prefix; arg50 is false.
        /// </summary>
        [Preserve]
        public static void CornerFields_op_Implicit()
        {
            UnityEngine.Object res85 = null;
            var arg50 = (bool)res85;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res85);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the CornerFields prefix.
        /// </summary>
        [Preserve]
        public static void CornerFields_op_Equality()
        {
            UnityEngine.Object res86 = null;
            UnityEngine.Object res87 = null;
            var arg51 = res86 == res87;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res86, res87);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the CornerFields prefix.
        /// </summary>
        [Preserve]
        public static void CornerFields_op_Inequality()
        {
            UnityEngine.Object res88 = null;
            UnityEngine.Object res89 = null;
            var arg52 = res88 != res89;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res88, res89);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for the HireMercenary prefix.
        /// </summary>
        [Preserve]
        public static void HireMercenary_op_Implicit()
        {
            UnityEngine.Object res90 = null;
            var arg53 = (bool)res90;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res90);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the HireMercenary prefix.
        /// </summary>
        [Preserve]
        public static void HireMercenary_op_Equality()
        {
            UnityEngine.Object res91 = null;
            UnityEngine.Object res92 = null;
            var arg54 = res91 == res92;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res91, res92);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the HireMercenary prefix.
        /// </summary>
        [Preserve]
        public static void HireMercenary_op_Inequality()
        {
            UnityEngine.Object res93 = null;
            UnityEngine.Object res94 = null;
            var arg55 = res93 != res94;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res93, res94);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for the Hiring_sheet prefix; with res95 null, arg56 is false.
        /// </summary>
        [Preserve]
        public static void Hiring_sheet_op_Implicit()
        {
            UnityEngine.Object res95 = null;
            var arg56 = (bool)res95;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res95);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the Hiring_sheet prefix; arg57 is true.
        /// </summary>
        [Preserve]
        public static void Hiring_sheet_op_Equality()
        {
            UnityEngine.Object res96 = null;
            UnityEngine.Object res97 = null;
            var arg57 = res96 == res97;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res96, res97);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// This is the last stub: res99 and arg58 end the class-wide numbering. Adding a stub means
        /// continuing the same three-method pattern and carrying the Preserve attribute.
        /// </summary>
        [Preserve]
        public static void Hiring_sheet_op_Inequality()
        {
            UnityEngine.Object res98 = null;
            UnityEngine.Object res99 = null;
            // The final != on two nulls gives false.
            var arg58 = res98 != res99;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, res98, res99);
            // The target-only overload is called last here, as in every stub. The two Invoke calls
            // do not depend on each other's result.
            invoker.Invoke(null);
        }
    }
}
