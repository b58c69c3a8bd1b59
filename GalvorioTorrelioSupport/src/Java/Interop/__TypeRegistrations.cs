/*
 * Resolves Java class names from the bound com/galvorio/torrelio packages to managed types for the
 * Android runtime's type manager. RegisterPackages passes TypeManager two parallel arrays: 23
 * slash-separated package prefixes and 23 converters, paired by index. Each converter takes a full
 * Java class name and builds its package's table of "javaName:managedName" strings on first use.
 * It caches that table in the static field with the same package path in its name and hands it to
 * Lookup. Lookup asks TypeManager.LookupTypeMapping for the managed name and turns it into a Type
 * with Type.GetType, giving null whenever either step finds nothing.
 */
using System;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// Has only static members, so all of its state is in the 23 table fields. Nothing here is
	/// created per instance, and this class never clears a table once it is built.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Each field caches one package's table and stays null until its converter runs for the
		/// first time. The field, its converter and its prefix all carry the same package path,
		/// with underscores in place of slashes in the names. A new package therefore needs all
		/// three added together.
		/// </summary>
		static string [] package_com_galvorio_torrelio_account_internal_ui_activity_mappings;
		static string [] package_com_galvorio_torrelio_solreren_internal_ui_activity_mappings;
		static string [] package_com_galvorio_torrelio_support_account_mappings;
		static string [] package_com_galvorio_torrelio_support_account_common_mappings;
		static string [] package_com_galvorio_torrelio_support_account_request_mappings;
		static string [] package_com_galvorio_torrelio_support_account_result_mappings;
		static string [] package_com_galvorio_torrelio_support_account_service_mappings;
		static string [] package_com_galvorio_torrelio_support_api_account_mappings;
		static string [] package_com_galvorio_torrelio_support_api_entity_account_mappings;
		static string [] package_com_galvorio_torrelio_support_api_entity_common_mappings;
		static string [] package_com_galvorio_torrelio_support_api_entity_solreren_mappings;
		static string [] package_com_galvorio_torrelio_support_api_solreren_mappings;
		static string [] package_com_galvorio_torrelio_support_feature_request_mappings;
		static string [] package_com_galvorio_torrelio_support_feature_result_mappings;
		static string [] package_com_galvorio_torrelio_support_solreren_common_mappings;
		static string [] package_com_galvorio_torrelio_support_solreren_mappings;
		static string [] package_com_galvorio_torrelio_support_solreren_request_mappings;
		static string [] package_com_galvorio_torrelio_support_solreren_result_mappings;
		static string [] package_com_galvorio_torrelio_support_solreren_service_mappings;
		static string [] package_com_galvorio_torrelio_support_solreren_tools_mappings;
		static string [] package_com_galvorio_torrelio_support_solreren_ui_mappings;
		static string [] package_com_galvorio_torrelio_support_sms_common_mappings;
		static string [] package_com_galvorio_torrelio_support_sms_mappings;

		/// <summary>
		/// Registers every converter with TypeManager. The first array holds package prefixes and
		/// the second holds converters, and the converter at index i serves the prefix at index i.
		/// For example, index 0 pairs "com/galvorio/torrelio/account/internal/ui/activity" with
		/// lookup_com_galvorio_torrelio_account_internal_ui_activity_package. Adding, removing or
		/// moving an entry in one array but not the other shifts every later pair, so names in
		/// those packages would be searched in the wrong tables.
		/// </summary>
		public static void RegisterPackages ()
		{
			// Prefixes use the same slash-separated form of Java names that the converters receive
			// as klass. Parent and child packages, such as support/account and
			// support/account/common, are separate prefixes, each with its own table. A class in a
			// subpackage is therefore listed only in its subpackage's table, not in its parent's.
			// Both arrays hold 23 entries in matching order.
			TypeManager.RegisterPackages (
				new []{
					"com/galvorio/torrelio/account/internal/ui/activity",
					"com/galvorio/torrelio/solreren/internal/ui/activity",
					"com/galvorio/torrelio/support/account",
					"com/galvorio/torrelio/support/account/common",
					"com/galvorio/torrelio/support/account/request",
					"com/galvorio/torrelio/support/account/result",
					"com/galvorio/torrelio/support/account/service",
					"com/galvorio/torrelio/support/api/account",
					"com/galvorio/torrelio/support/api/entity/account",
					"com/galvorio/torrelio/support/api/entity/common",
					"com/galvorio/torrelio/support/api/entity/solreren",
					"com/galvorio/torrelio/support/api/solreren",
					"com/galvorio/torrelio/support/feature/request",
					"com/galvorio/torrelio/support/feature/result",
					"com/galvorio/torrelio/support/solreren/common",
					"com/galvorio/torrelio/support/solreren",
					"com/galvorio/torrelio/support/solreren/request",
					"com/galvorio/torrelio/support/solreren/result",
					"com/galvorio/torrelio/support/solreren/service",
					"com/galvorio/torrelio/support/solreren/tools",
					"com/galvorio/torrelio/support/solreren/ui",
					"com/galvorio/torrelio/support/sms/common",
					"com/galvorio/torrelio/support/sms",
				},
				new Converter <string, Type> [] {
					lookup_com_galvorio_torrelio_account_internal_ui_activity_package,
					lookup_com_galvorio_torrelio_solreren_internal_ui_activity_package,
					lookup_com_galvorio_torrelio_support_account_package,
					lookup_com_galvorio_torrelio_support_account_common_package,
					lookup_com_galvorio_torrelio_support_account_request_package,
					lookup_com_galvorio_torrelio_support_account_result_package,
					lookup_com_galvorio_torrelio_support_account_service_package,
					lookup_com_galvorio_torrelio_support_api_account_package,
					lookup_com_galvorio_torrelio_support_api_entity_account_package,
					lookup_com_galvorio_torrelio_support_api_entity_common_package,
					lookup_com_galvorio_torrelio_support_api_entity_solreren_package,
					lookup_com_galvorio_torrelio_support_api_solreren_package,
					lookup_com_galvorio_torrelio_support_feature_request_package,
					lookup_com_galvorio_torrelio_support_feature_result_package,
					lookup_com_galvorio_torrelio_support_solreren_common_package,
					lookup_com_galvorio_torrelio_support_solreren_package,
					lookup_com_galvorio_torrelio_support_solreren_request_package,
					lookup_com_galvorio_torrelio_support_solreren_result_package,
					lookup_com_galvorio_torrelio_support_solreren_service_package,
					lookup_com_galvorio_torrelio_support_solreren_tools_package,
					lookup_com_galvorio_torrelio_support_solreren_ui_package,
					lookup_com_galvorio_torrelio_support_sms_common_package,
					lookup_com_galvorio_torrelio_support_sms_package,
				}
			);
		}
		/// <summary>
		/// Shared by all 23 converters, it turns one package table and a full Java name into a
		/// managed Type. It returns null when the table has no entry for javaType, or when
		/// Type.GetType finds no type of that managed name. The managed names in the tables carry
		/// no assembly name, so Type.GetType searches the executing assembly and the core library.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// Entries have the form "javaName:managedName". LookupTypeMapping yields the managed
			// half of the entry whose Java half matches javaType, or null when no entry matches.
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// A miss has to stop here. Passing null to Type.GetType throws ArgumentNullException,
			// so this check turns an unknown Java name into a null result instead of an exception.
			if (t == null)
				return null;
			// Worked case: klass "com/galvorio/torrelio/support/sms/ReadSmsManager" matches the
			// entry in the sms table, so t becomes "Galvorio.Torrelio.Support.Sms.ReadSmsManager".
			// That name is resolved here, and GetType returns null if no type of that name can be
			// found.
			return Type.GetType (t);
		}

		/// <summary>
		/// Every converter below follows the same pattern: fill the table on the first call, then
		/// look klass up in it. klass is the full slash-separated Java name, for example
		/// "com/galvorio/torrelio/account/internal/ui/activity/AccountSignInHubActivity".
		/// </summary>
		static Type lookup_com_galvorio_torrelio_account_internal_ui_activity_package (string klass)
		{
			// The null test is the only guard around the build. The first call fills the field,
			// and every later call goes straight to Lookup with the same array.
			if (package_com_galvorio_torrelio_account_internal_ui_activity_mappings == null) {
				// With a single entry, this package resolves exactly one Java class. A name such
				// as ".../activity/OtherActivity" finds no entry, and the converter returns null.
				package_com_galvorio_torrelio_account_internal_ui_activity_mappings = new string [] {
					"com/galvorio/torrelio/account/internal/ui/activity/AccountSignInHubActivity:Galvorio.Torrelio.Account.Internal.Ui.Activity.AccountSignInHubActivity",
				};
			}
			// klass is passed through unchanged, so it must be the full Java name including the
			// package path, not the short class name.
			return Lookup (package_com_galvorio_torrelio_account_internal_ui_activity_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_solreren_internal_ui_activity_package (string klass)
		{
			if (package_com_galvorio_torrelio_solreren_internal_ui_activity_mappings == null) {
				// Same one-entry layout as the account activity table:
				// ".../solreren/internal/ui/activity/SolreRenSignInHubActivity" maps to the
				// managed class of the same simple name in
				// Galvorio.Torrelio.Solreren.Internal.Ui.Activity.
				package_com_galvorio_torrelio_solreren_internal_ui_activity_mappings = new string [] {
					"com/galvorio/torrelio/solreren/internal/ui/activity/SolreRenSignInHubActivity:Galvorio.Torrelio.Solreren.Internal.Ui.Activity.SolreRenSignInHubActivity",
				};
			}
			return Lookup (package_com_galvorio_torrelio_solreren_internal_ui_activity_mappings, klass);
		}

		/// <summary>
		/// Covers only classes directly in com/galvorio/torrelio/support/account. The common,
		/// request, result and service subpackages are registered separately and have their own
		/// tables below.
		/// </summary>
		static Type lookup_com_galvorio_torrelio_support_account_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_account_mappings == null) {
				// Holds AccountAuthManager only, so any other Java name passed here has no entry
				// and resolves to null.
				package_com_galvorio_torrelio_support_account_mappings = new string [] {
					"com/galvorio/torrelio/support/account/AccountAuthManager:Galvorio.Torrelio.Support.Account.AccountAuthManager",
				};
			}
			return Lookup (package_com_galvorio_torrelio_support_account_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_support_account_common_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_account_common_mappings == null) {
				// A single entry: the exception class of the common subpackage, mapped to the same
				// simple name under Galvorio.Torrelio.Support.Account.Common.
				package_com_galvorio_torrelio_support_account_common_mappings = new string [] {
					"com/galvorio/torrelio/support/account/common/AccountAuthException:Galvorio.Torrelio.Support.Account.Common.AccountAuthException",
				};
			}
			return Lookup (package_com_galvorio_torrelio_support_account_common_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_support_account_request_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_account_request_mappings == null) {
				// Two entries, a parameter class and its helper. Each Java name maps to the
				// managed class of the same simple name under
				// Galvorio.Torrelio.Support.Account.Request.
				package_com_galvorio_torrelio_support_account_request_mappings = new string [] {
					"com/galvorio/torrelio/support/account/request/AccountAuthParams:Galvorio.Torrelio.Support.Account.Request.AccountAuthParams",
					"com/galvorio/torrelio/support/account/request/AccountAuthParamsHelper:Galvorio.Torrelio.Support.Account.Request.AccountAuthParamsHelper",
				};
			}
			return Lookup (package_com_galvorio_torrelio_support_account_request_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_support_account_result_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_account_result_mappings == null) {
				// Seven entries for the result package. Each one keeps the Java simple name as the
				// managed simple name, so ".../result/GetChannelResult" maps to
				// Galvorio.Torrelio.Support.Account.Result.GetChannelResult.
				package_com_galvorio_torrelio_support_account_result_mappings = new string [] {
					"com/galvorio/torrelio/support/account/result/AccountAuthResult:Galvorio.Torrelio.Support.Account.Result.AccountAuthResult",
					"com/galvorio/torrelio/support/account/result/AccountAuthResultCode:Galvorio.Torrelio.Support.Account.Result.AccountAuthResultCode",
					"com/galvorio/torrelio/support/account/result/AccountIcon:Galvorio.Torrelio.Support.Account.Result.AccountIcon",
					"com/galvorio/torrelio/support/account/result/AssistTokenResult:Galvorio.Torrelio.Support.Account.Result.AssistTokenResult",
					"com/galvorio/torrelio/support/account/result/AuthAccount:Galvorio.Torrelio.Support.Account.Result.AuthAccount",
					"com/galvorio/torrelio/support/account/result/GetAssistTokenResult:Galvorio.Torrelio.Support.Account.Result.GetAssistTokenResult",
					"com/galvorio/torrelio/support/account/result/GetChannelResult:Galvorio.Torrelio.Support.Account.Result.GetChannelResult",
				};
			}
			return Lookup (package_com_galvorio_torrelio_support_account_result_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_support_account_service_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_account_service_mappings == null) {
				// One entry, the service implementation class. It is kept apart from the parent
				// account table because service is registered as its own prefix.
				package_com_galvorio_torrelio_support_account_service_mappings = new string [] {
					"com/galvorio/torrelio/support/account/service/AccountAuthServiceImpl:Galvorio.Torrelio.Support.Account.Service.AccountAuthServiceImpl",
				};
			}
			return Lookup (package_com_galvorio_torrelio_support_account_service_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_support_api_account_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_api_account_mappings == null) {
				// One entry, the token options class of api/account. This package path differs
				// from support/account, so its classes appear here and in no other table.
				package_com_galvorio_torrelio_support_api_account_mappings = new string [] {
					"com/galvorio/torrelio/support/api/account/AccountGetTokenOptions:Galvorio.Torrelio.Support.Api.Account.AccountGetTokenOptions",
				};
			}
			return Lookup (package_com_galvorio_torrelio_support_api_account_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_support_api_entity_account_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_api_entity_account_mappings == null) {
				// Six entries for entity/account. AccountSignOutReq and AccountLogoutRequest are
				// separate classes with separate entries, and each is looked up by its own Java
				// name.
				package_com_galvorio_torrelio_support_api_entity_account_mappings = new string [] {
					"com/galvorio/torrelio/support/api/entity/account/AccountConstant:Galvorio.Torrelio.Support.Api.Entity.Account.AccountConstant",
					"com/galvorio/torrelio/support/api/entity/account/AccountLogoutRequest:Galvorio.Torrelio.Support.Api.Entity.Account.AccountLogoutRequest",
					"com/galvorio/torrelio/support/api/entity/account/AccountSignInRequest:Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignInRequest",
					"com/galvorio/torrelio/support/api/entity/account/AccountSignOutReq:Galvorio.Torrelio.Support.Api.Entity.Account.AccountSignOutReq",
					"com/galvorio/torrelio/support/api/entity/account/AccountStartAssistLoginRequest:Galvorio.Torrelio.Support.Api.Entity.Account.AccountStartAssistLoginRequest",
					"com/galvorio/torrelio/support/api/entity/account/GetAssistTokenRequest:Galvorio.Torrelio.Support.Api.Entity.Account.GetAssistTokenRequest",
				};
			}
			return Lookup (package_com_galvorio_torrelio_support_api_entity_account_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_support_api_entity_common_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_api_entity_common_mappings == null) {
				// Eleven entries: CommonConstant itself and ten nested classes. A nested Java
				// class is written with $ after the outer name, and its managed name with / after
				// the outer type. So klass ".../CommonConstant$RETCODE" gives the managed name
				// "Galvorio.Torrelio.Support.Api.Entity.Common.CommonConstant/RETCODE". The outer
				// class's entry covers only the outer class, so each nested class needs a line of
				// its own.
				package_com_galvorio_torrelio_support_api_entity_common_mappings = new string [] {
					"com/galvorio/torrelio/support/api/entity/common/CommonConstant:Galvorio.Torrelio.Support.Api.Entity.Common.CommonConstant",
					"com/galvorio/torrelio/support/api/entity/common/CommonConstant$ACTION:Galvorio.Torrelio.Support.Api.Entity.Common.CommonConstant/ACTION",
					"com/galvorio/torrelio/support/api/entity/common/CommonConstant$IdTokenSupportAlg:Galvorio.Torrelio.Support.Api.Entity.Common.CommonConstant/IdTokenSupportAlg",
					"com/galvorio/torrelio/support/api/entity/common/CommonConstant$IncludeGranted:Galvorio.Torrelio.Support.Api.Entity.Common.CommonConstant/IncludeGranted",
					"com/galvorio/torrelio/support/api/entity/common/CommonConstant$LocalPermission:Galvorio.Torrelio.Support.Api.Entity.Common.CommonConstant/LocalPermission",
					"com/galvorio/torrelio/support/api/entity/common/CommonConstant$PERMISSION:Galvorio.Torrelio.Support.Api.Entity.Common.CommonConstant/PERMISSION",
					"com/galvorio/torrelio/support/api/entity/common/CommonConstant$ReqAccessTokenParam:Galvorio.Torrelio.Support.Api.Entity.Common.CommonConstant/ReqAccessTokenParam",
					"com/galvorio/torrelio/support/api/entity/common/CommonConstant$RequestParams:Galvorio.Torrelio.Support.Api.Entity.Common.CommonConstant/RequestParams",
					"com/galvorio/torrelio/support/api/entity/common/CommonConstant$RETCODE:Galvorio.Torrelio.Support.Api.Entity.Common.CommonConstant/RETCODE",
					"com/galvorio/torrelio/support/api/entity/common/CommonConstant$RETKEY:Galvorio.Torrelio.Support.Api.Entity.Common.CommonConstant/RETKEY",
					"com/galvorio/torrelio/support/api/entity/common/CommonConstant$SCOPE:Galvorio.Torrelio.Support.Api.Entity.Common.CommonConstant/SCOPE",
				};
			}
			return Lookup (package_com_galvorio_torrelio_support_api_entity_common_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_support_api_entity_solreren_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_api_entity_solreren_mappings == null) {
				// The Java and managed names in these entries use the same spelling for each
				// class, including the mixed case in SolreRen. A change of case on either side
				// breaks the match for that class.
				package_com_galvorio_torrelio_support_api_entity_solreren_mappings = new string [] {
					"com/galvorio/torrelio/support/api/entity/solreren/GalvorioIdSignInRequest:Galvorio.Torrelio.Support.Api.Entity.Solreren.GalvorioIdSignInRequest",
					"com/galvorio/torrelio/support/api/entity/solreren/SolreRenConstant:Galvorio.Torrelio.Support.Api.Entity.Solreren.SolreRenConstant",
					"com/galvorio/torrelio/support/api/entity/solreren/ISolreRenRespEntity:Galvorio.Torrelio.Support.Api.Entity.Solreren.ISolreRenRespEntity",
					"com/galvorio/torrelio/support/api/entity/solreren/InvalidVersionException:Galvorio.Torrelio.Support.Api.Entity.Solreren.InvalidVersionException",
					"com/galvorio/torrelio/support/api/entity/solreren/LabelInfo:Galvorio.Torrelio.Support.Api.Entity.Solreren.LabelInfo",
					"com/galvorio/torrelio/support/api/entity/solreren/QueryShippingAddressReq:Galvorio.Torrelio.Support.Api.Entity.Solreren.QueryShippingAddressReq",
					"com/galvorio/torrelio/support/api/entity/solreren/QueryShippingAddressResp:Galvorio.Torrelio.Support.Api.Entity.Solreren.QueryShippingAddressResp",
					"com/galvorio/torrelio/support/api/entity/solreren/RevokeAccessResp:Galvorio.Torrelio.Support.Api.Entity.Solreren.RevokeAccessResp",
					"com/galvorio/torrelio/support/api/entity/solreren/ShippingAddressInfo:Galvorio.Torrelio.Support.Api.Entity.Solreren.ShippingAddressInfo",
					"com/galvorio/torrelio/support/api/entity/solreren/ShippingAddressParcelable:Galvorio.Torrelio.Support.Api.Entity.Solreren.ShippingAddressParcelable",
					"com/galvorio/torrelio/support/api/entity/solreren/ShippingAddressPresenter:Galvorio.Torrelio.Support.Api.Entity.Solreren.ShippingAddressPresenter",
					"com/galvorio/torrelio/support/api/entity/solreren/SignInReq:Galvorio.Torrelio.Support.Api.Entity.Solreren.SignInReq",
					"com/galvorio/torrelio/support/api/entity/solreren/SignInResp:Galvorio.Torrelio.Support.Api.Entity.Solreren.SignInResp",
					"com/galvorio/torrelio/support/api/entity/solreren/SignOutReq:Galvorio.Torrelio.Support.Api.Entity.Solreren.SignOutReq",
					"com/galvorio/torrelio/support/api/entity/solreren/SignOutResp:Galvorio.Torrelio.Support.Api.Entity.Solreren.SignOutResp",
				};
			}
			// The table holds 15 entries, including request and response pairs such as SignInReq
			// and SignInResp. A call with ".../entity/solreren/SignOutResp" looks up
			// Galvorio.Torrelio.Support.Api.Entity.Solreren.SignOutResp.
			return Lookup (package_com_galvorio_torrelio_support_api_entity_solreren_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_support_api_solreren_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_api_solreren_mappings == null) {
				// Seven result and option classes of api/solreren. This path differs from both
				// support/solreren and api/entity/solreren, each of which has its own converter,
				// so these classes appear in this table and no other.
				package_com_galvorio_torrelio_support_api_solreren_mappings = new string [] {
					"com/galvorio/torrelio/support/api/solreren/AddressResult:Galvorio.Torrelio.Support.Api.Solreren.AddressResult",
					"com/galvorio/torrelio/support/api/solreren/GalvorioIdGetTokenOptions:Galvorio.Torrelio.Support.Api.Solreren.GalvorioIdGetTokenOptions",
					"com/galvorio/torrelio/support/api/solreren/RevokeAccessResult:Galvorio.Torrelio.Support.Api.Solreren.RevokeAccessResult",
					"com/galvorio/torrelio/support/api/solreren/SignInByQrCodeResult:Galvorio.Torrelio.Support.Api.Solreren.SignInByQrCodeResult",
					"com/galvorio/torrelio/support/api/solreren/SignInResult:Galvorio.Torrelio.Support.Api.Solreren.SignInResult",
					"com/galvorio/torrelio/support/api/solreren/SignOutResult:Galvorio.Torrelio.Support.Api.Solreren.SignOutResult",
					"com/galvorio/torrelio/support/api/solreren/StartAssistLoginResult:Galvorio.Torrelio.Support.Api.Solreren.StartAssistLoginResult",
				};
			}
			return Lookup (package_com_galvorio_torrelio_support_api_solreren_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_support_feature_request_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_feature_request_mappings == null) {
				// Two entries under feature/request: a parameter class and its helper, each mapped
				// to the managed class of the same simple name.
				package_com_galvorio_torrelio_support_feature_request_mappings = new string [] {
					"com/galvorio/torrelio/support/feature/request/AbstractAuthParams:Galvorio.Torrelio.Support.Feature.Request.AbstractAuthParams",
					"com/galvorio/torrelio/support/feature/request/AbstractAuthParamsHelper:Galvorio.Torrelio.Support.Feature.Request.AbstractAuthParamsHelper",
				};
			}
			return Lookup (package_com_galvorio_torrelio_support_feature_request_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_support_feature_result_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_feature_result_mappings == null) {
				// Three entries under feature/result, for account, result and result-code classes.
				// Each maps to the same simple name under
				// Galvorio.Torrelio.Support.Feature.Result.
				package_com_galvorio_torrelio_support_feature_result_mappings = new string [] {
					"com/galvorio/torrelio/support/feature/result/AbstractAuthAccount:Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount",
					"com/galvorio/torrelio/support/feature/result/AbstractAuthResult:Galvorio.Torrelio.Support.Feature.Result.AbstractAuthResult",
					"com/galvorio/torrelio/support/feature/result/AbstractAuthResultCode:Galvorio.Torrelio.Support.Feature.Result.AbstractAuthResultCode",
				};
			}
			return Lookup (package_com_galvorio_torrelio_support_feature_result_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_support_solreren_common_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_solreren_common_mappings == null) {
				// One entry, the exception class of the solreren common subpackage, mapped under
				// Galvorio.Torrelio.Support.Solreren.Common.
				package_com_galvorio_torrelio_support_solreren_common_mappings = new string [] {
					"com/galvorio/torrelio/support/solreren/common/GalvorioIdAuthException:Galvorio.Torrelio.Support.Solreren.Common.GalvorioIdAuthException",
				};
			}
			return Lookup (package_com_galvorio_torrelio_support_solreren_common_mappings, klass);
		}

		/// <summary>
		/// Covers only classes directly in com/galvorio/torrelio/support/solreren. Classes in its
		/// common, request, result, service, tools and ui subpackages are registered under their
		/// own prefixes and resolved by their own converters.
		/// </summary>
		static Type lookup_com_galvorio_torrelio_support_solreren_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_solreren_mappings == null) {
				// Two entries whose names differ only by API in the middle,
				// GalvorioIdAuthAPIManager and GalvorioIdAuthManager. Each is a separate class
				// matched by its own full Java name.
				package_com_galvorio_torrelio_support_solreren_mappings = new string [] {
					"com/galvorio/torrelio/support/solreren/GalvorioIdAuthAPIManager:Galvorio.Torrelio.Support.Solreren.GalvorioIdAuthAPIManager",
					"com/galvorio/torrelio/support/solreren/GalvorioIdAuthManager:Galvorio.Torrelio.Support.Solreren.GalvorioIdAuthManager",
				};
			}
			return Lookup (package_com_galvorio_torrelio_support_solreren_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_support_solreren_request_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_solreren_request_mappings == null) {
				// Two entries with the same layout as the account request table: a parameter class
				// and its helper under solreren/request.
				package_com_galvorio_torrelio_support_solreren_request_mappings = new string [] {
					"com/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams:Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams",
					"com/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper:Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper",
				};
			}
			return Lookup (package_com_galvorio_torrelio_support_solreren_request_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_support_solreren_result_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_solreren_result_mappings == null) {
				// Three entries: AuthGalvorioId, GalvorioIdAuthResult and
				// GalvorioIdAuthResultCode, each mapped to the same simple name under
				// Galvorio.Torrelio.Support.Solreren.Result.
				package_com_galvorio_torrelio_support_solreren_result_mappings = new string [] {
					"com/galvorio/torrelio/support/solreren/result/AuthGalvorioId:Galvorio.Torrelio.Support.Solreren.Result.AuthGalvorioId",
					"com/galvorio/torrelio/support/solreren/result/GalvorioIdAuthResult:Galvorio.Torrelio.Support.Solreren.Result.GalvorioIdAuthResult",
					"com/galvorio/torrelio/support/solreren/result/GalvorioIdAuthResultCode:Galvorio.Torrelio.Support.Solreren.Result.GalvorioIdAuthResultCode",
				};
			}
			return Lookup (package_com_galvorio_torrelio_support_solreren_result_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_support_solreren_service_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_solreren_service_mappings == null) {
				// GalvorioIdAuthAPIServiceImpl and two of its nested classes are listed as
				// separate entries, each with its own managed name. A further nested class used
				// from Java needs its own line here as well.
				package_com_galvorio_torrelio_support_solreren_service_mappings = new string [] {
					"com/galvorio/torrelio/support/solreren/service/GalvorioIdAuthAPIServiceImpl:Galvorio.Torrelio.Support.Solreren.Service.GalvorioIdAuthAPIServiceImpl",
					"com/galvorio/torrelio/support/solreren/service/GalvorioIdAuthAPIServiceImpl$SignOutNoConnectPendingResult:Galvorio.Torrelio.Support.Solreren.Service.GalvorioIdAuthAPIServiceImpl/SignOutNoConnectPendingResult",
					"com/galvorio/torrelio/support/solreren/service/GalvorioIdAuthAPIServiceImpl$SignOutOnCompleteListener:Galvorio.Torrelio.Support.Solreren.Service.GalvorioIdAuthAPIServiceImpl/SignOutOnCompleteListener",
					"com/galvorio/torrelio/support/solreren/service/GalvorioIdAuthServiceImpl:Galvorio.Torrelio.Support.Solreren.Service.GalvorioIdAuthServiceImpl",
				};
			}
			// Worked case: klass
			// ".../service/GalvorioIdAuthAPIServiceImpl$SignOutOnCompleteListener" matches the
			// third entry. It yields the managed name ending
			// GalvorioIdAuthAPIServiceImpl/SignOutOnCompleteListener, which Lookup passes to
			// Type.GetType.
			return Lookup (package_com_galvorio_torrelio_support_solreren_service_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_support_solreren_tools_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_solreren_tools_mappings == null) {
				// Two entries in the tools subpackage, GalvorioIdAuthTool and NetworkTool, each
				// mapped under Galvorio.Torrelio.Support.Solreren.Tools.
				package_com_galvorio_torrelio_support_solreren_tools_mappings = new string [] {
					"com/galvorio/torrelio/support/solreren/tools/GalvorioIdAuthTool:Galvorio.Torrelio.Support.Solreren.Tools.GalvorioIdAuthTool",
					"com/galvorio/torrelio/support/solreren/tools/NetworkTool:Galvorio.Torrelio.Support.Solreren.Tools.NetworkTool",
				};
			}
			return Lookup (package_com_galvorio_torrelio_support_solreren_tools_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_support_solreren_ui_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_solreren_ui_mappings == null) {
				// One entry: ".../solreren/ui/GalvorioIdAuthButton" maps to
				// Galvorio.Torrelio.Support.Solreren.Ui.GalvorioIdAuthButton.
				package_com_galvorio_torrelio_support_solreren_ui_mappings = new string [] {
					"com/galvorio/torrelio/support/solreren/ui/GalvorioIdAuthButton:Galvorio.Torrelio.Support.Solreren.Ui.GalvorioIdAuthButton",
				};
			}
			return Lookup (package_com_galvorio_torrelio_support_solreren_ui_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_support_sms_common_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_sms_common_mappings == null) {
				// One entry, the constants class of sms/common. That prefix is registered
				// separately from sms, so this class is not in the sms table.
				package_com_galvorio_torrelio_support_sms_common_mappings = new string [] {
					"com/galvorio/torrelio/support/sms/common/ReadSmsConstant:Galvorio.Torrelio.Support.Sms.Common.ReadSmsConstant",
				};
			}
			return Lookup (package_com_galvorio_torrelio_support_sms_common_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_support_sms_package (string klass)
		{
			if (package_com_galvorio_torrelio_support_sms_mappings == null) {
				// The table for the last of the 23 converters, which is also the last item in both
				// arrays of RegisterPackages. It holds the ReadSmsManager entry traced in the
				// Lookup example.
				package_com_galvorio_torrelio_support_sms_mappings = new string [] {
					"com/galvorio/torrelio/support/sms/ReadSmsManager:Galvorio.Torrelio.Support.Sms.ReadSmsManager",
				};
			}
			return Lookup (package_com_galvorio_torrelio_support_sms_mappings, klass);
		}
	}
}
