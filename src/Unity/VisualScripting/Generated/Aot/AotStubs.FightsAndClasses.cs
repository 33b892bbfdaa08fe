/*
 * Keeps the UnityEngine.Object implicit bool conversion and the == and != operators, along with
 * the StaticFunctionInvoker generic types built over them, present in compiled code that
 * [Preserve] protects from stripping in ahead-of-time builds. Each method creates null
 * UnityEngine.Object locals and applies one operator directly. It then constructs a
 * StaticFunctionInvoker whose type arguments match that operator and calls Invoke twice: once with
 * the operands and once with only a null first argument. The methods share no state and need no
 * call order. Their names pair a gameplay type name with an operator, but every body works only on
 * UnityEngine.Object.
 */
namespace Unity.VisualScripting.Generated.Aot {
	using System;
	using UnityEngine.Scripting;

	public partial class AotStubs {
		/// <summary>
		/// Stub for the != operator. The direct comparison puts a call to UnityEngine.Object's
		/// operator into the method body, and the three-type-argument invoker names the generic
		/// instantiation with two operand types and a bool result.
		/// </summary>
		[Preserve]
		public static void Boss_skills_op_Inequality ( ) {
			// Both operands are null, so no live object is needed. Under UnityEngine.Object's
			// overloaded operator, null != null evaluates to false.
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			System.Boolean result = left != right;
			// The type arguments follow the operator's signature in order: left operand, right
			// operand, then the System.Boolean the comparison yields.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			// Invoke is referenced in two forms, one with the typed operands and one with only a
			// null argument, so both call shapes appear in the compiled method.
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Stub for the implicit conversion from UnityEngine.Object to bool. The conversion has a
		/// single operand, so this invoker takes one operand type plus the result type instead of
		/// the two operands used by the comparison stubs.
		/// </summary>
		[Preserve]
		public static void FreshBigCock_skills_op_Implicit ( ) {
			UnityEngine.Object value = null;
			// The explicit cast calls the same implicit operator. Here the value is null, so
			// result is false.
			System.Boolean result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality counterpart of the inequality stub. For two null operands, == gives true, the
		/// opposite of the != stub's false.
		/// </summary>
		[Preserve]
		public static void FreshBigCock_skills_op_Equality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Most type names get the full set of three operator stubs. Only the first name, which has
		/// just the inequality stub, and the last name, which has just the conversion stub, differ.
		/// </summary>
		[Preserve]
		public static void FreshBigCock_skills_op_Inequality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// From here through MoveFigureSystem, each name gets its stubs in the fixed order
		/// implicit, equality, inequality, with bodies that differ only in the method name.
		/// </summary>
		[Preserve]
		public static void Necromancer_skills_op_Implicit ( ) {
			UnityEngine.Object value = null;
			System.Boolean result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Necromancer_skills_op_Equality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Necromancer_skills_op_Inequality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void SlimeBoss_skills_op_Implicit ( ) {
			UnityEngine.Object value = null;
			// var infers System.Boolean from the cast, so this local has exactly the type written
			// out in the stubs above. This and every later stub use the var form.
			var result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void SlimeBoss_skills_op_Equality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			// The inferred type of the == result is System.Boolean, which matches the invoker's
			// last type argument.
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void SlimeBoss_skills_op_Inequality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// op_Implicit, op_Equality and op_Inequality at the end of the method names are the CLR
		/// special names that C# gives a conversion operator and the == and != operators. The
		/// prefix before them is what changes from stub to stub.
		/// </summary>
		[Preserve]
		public static void EntityFightStats_op_Implicit ( ) {
			UnityEngine.Object value = null;
			// Given a live object, this cast would yield true; given null or a destroyed object,
			// it yields false. Null is the only case this stub exercises.
			var result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void EntityFightStats_op_Equality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			// Both locals are declared as UnityEngine.Object, so == binds to that class's overload
			// rather than to plain reference comparison. With object-typed locals, no operator
			// method would be referenced at all.
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void EntityFightStats_op_Inequality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Fight_system_eventwave_op_Implicit ( ) {
			UnityEngine.Object value = null;
			var result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// == and != compile to separate operator methods, so referencing one does not reference
		/// the other. This is why every name with an equality stub also has an inequality stub.
		/// </summary>
		[Preserve]
		public static void Fight_system_eventwave_op_Equality() {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left == right;
			// StaticFunctionInvoker over two UnityEngine.Object types and a System.Boolean is the
			// same closed type in every equality and inequality stub. Repeating it adds method
			// names, not new generic types.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Fight_system_eventwave_op_Inequality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// All conversion stubs share one closed type, StaticFunctionInvoker&lt;UnityEngine.Object,
		/// System.Boolean&gt;. It is distinct from the comparison stubs' type because the
		/// conversion has one operand.
		/// </summary>
		[Preserve]
		public static void FightAnimation_op_Implicit ( ) {
			UnityEngine.Object value = null;
			var result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void FightAnimation_op_Equality() {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void FightAnimation_op_Inequality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The stub takes no parameters and returns nothing. Its locals exist only so the operator
		/// and invoker calls have typed arguments, and nothing outside the method reads them.
		/// </summary>
		[Preserve]
		public static void FightMainInformation_op_Implicit ( ) {
			UnityEngine.Object value = null;
			var result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void FightMainInformation_op_Equality() {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void FightMainInformation_op_Inequality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Each stub constructs its own invoker and drops it when the method ends. No invoker or
		/// result is stored in a field, so stubs can be added or removed independently.
		/// </summary>
		[Preserve]
		public static void FightWinAndDeath_op_Implicit ( ) {
			UnityEngine.Object value = null;
			var result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void FightWinAndDeath_op_Equality() {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void FightWinAndDeath_op_Inequality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Fight_Active_Script_op_Implicit ( ) {
			UnityEngine.Object value = null;
			// The cast compiles and yields false for null because the conversion is a static
			// operator that takes the object as an argument, not an instance member called on it.
			var result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Fight_Active_Script_op_Equality() {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Fight_Active_Script_op_Inequality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Fight_system_op_Implicit ( ) {
			UnityEngine.Object value = null;
			var result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// For two nulls, == makes result true; the inequality stub below gets false from the same
		/// inputs.
		/// </summary>
		[Preserve]
		public static void Fight_system_op_Equality() {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Fight_system_op_Inequality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The Druid, Paladin, PassiveClassEffect, Rogue, Warrior and Wizard stubs follow the same
		/// set of three. Method names must stay unique within the class because every stub is
		/// parameterless, so a repeated prefix would not compile; each prefix here appears once per
		/// operator.
		/// </summary>
		[Preserve]
		public static void DruidPassiveClassEffect_op_Implicit ( ) {
			UnityEngine.Object value = null;
			var result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void DruidPassiveClassEffect_op_Equality() {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void DruidPassiveClassEffect_op_Inequality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void PaladinPassiveClassEffect_op_Implicit ( ) {
			UnityEngine.Object value = null;
			var result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void PaladinPassiveClassEffect_op_Equality() {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void PaladinPassiveClassEffect_op_Inequality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Apart from the prefix, these three stubs match the Druid, Paladin, Rogue, Warrior and
		/// Wizard stubs line for line.
		/// </summary>
		[Preserve]
		public static void PassiveClassEffect_op_Implicit ( ) {
			UnityEngine.Object value = null;
			var result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void PassiveClassEffect_op_Equality() {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void PassiveClassEffect_op_Inequality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The Rogue, Warrior and Wizard stubs below are identical apart from the prefix. No helper
		/// is shared between them, so a change to the stub shape has to be made in every copy.
		/// </summary>
		[Preserve]
		public static void RoguePassiveClassEffect_op_Implicit ( ) {
			UnityEngine.Object value = null;
			var result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void RoguePassiveClassEffect_op_Equality() {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void RoguePassiveClassEffect_op_Inequality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void WarriorPassiveClassEffect_op_Implicit ( ) {
			UnityEngine.Object value = null;
			var result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void WarriorPassiveClassEffect_op_Equality() {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void WarriorPassiveClassEffect_op_Inequality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void WizardPassiveClassEffect_op_Implicit ( ) {
			UnityEngine.Object value = null;
			var result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// As in every equality stub, left == right on the two nulls gives true, and the invoker
		/// calls repeat the same two operands.
		/// </summary>
		[Preserve]
		public static void WizardPassiveClassEffect_op_Equality() {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void WizardPassiveClassEffect_op_Inequality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Figure, FigureClass and MoveFigureSystem keep the implicit, equality, inequality order,
		/// so each name's stubs stay next to each other.
		/// </summary>
		[Preserve]
		public static void Figure_op_Implicit ( ) {
			UnityEngine.Object value = null;
			var result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Figure_op_Equality() {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Figure_op_Inequality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void FigureClass_op_Implicit ( ) {
			UnityEngine.Object value = null;
			var result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void FigureClass_op_Equality() {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void FigureClass_op_Inequality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// MoveFigureSystem has the last full set of three stubs; the stub after it covers only the
		/// conversion.
		/// </summary>
		[Preserve]
		public static void MoveFigureSystem_op_Implicit ( ) {
			UnityEngine.Object value = null;
			var result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void MoveFigureSystem_op_Equality() {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void MoveFigureSystem_op_Inequality ( ) {
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Only the implicit bool conversion is stubbed for this name, just as only the inequality
		/// operator is stubbed for Boss_skills at the top.
		/// </summary>
		[Preserve]
		public static void SelectableClass_op_Implicit ( ) {
			UnityEngine.Object value = null;
			var result = (System.Boolean) value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

	}
}
