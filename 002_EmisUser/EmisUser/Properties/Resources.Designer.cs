namespace EmisUser.Properties
{
	/// <summary>
	///  一个强类型的资源类，用于查找本地化的资源。.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resources()
		{
		}

		/// <summary>
		///  返回此类使用的缓存 ResourceManager 实例。.
		/// </summary>		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					global::System.Resources.ResourceManager temp =
						new global::System.Resources.ResourceManager("EmisUser.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		/// <summary>
		///  使用此强类型资源类，为所有资源查找
		///  重写当前线程的 CurrentUICulture 属性。.
		/// </summary>		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap address_book
		{
			get
			{
				object obj = ResourceManager.GetObject("address-book", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap address_book_open
		{
			get
			{
				object obj = ResourceManager.GetObject("address-book-open", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap AddTableHS
		{
			get
			{
				object obj = ResourceManager.GetObject("AddTableHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap alarm_clock_select
		{
			get
			{
				object obj = ResourceManager.GetObject("alarm-clock-select", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap arrow_090
		{
			get
			{
				object obj = ResourceManager.GetObject("arrow-090", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap arrow_090_small
		{
			get
			{
				object obj = ResourceManager.GetObject("arrow-090-small", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap arrow_270
		{
			get
			{
				object obj = ResourceManager.GetObject("arrow-270", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap arrow_circle_double_135
		{
			get
			{
				object obj = ResourceManager.GetObject("arrow-circle-double-135", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap auction_hammer
		{
			get
			{
				object obj = ResourceManager.GetObject("auction-hammer", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap auction_hammer__arrow
		{
			get
			{
				object obj = ResourceManager.GetObject("auction-hammer--arrow", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap bank
		{
			get
			{
				object obj = ResourceManager.GetObject("bank", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap bank__exclamation
		{
			get
			{
				object obj = ResourceManager.GetObject("bank--exclamation", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap bank__minus
		{
			get
			{
				object obj = ResourceManager.GetObject("bank--minus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap bank__pencil
		{
			get
			{
				object obj = ResourceManager.GetObject("bank--pencil", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap bank__plus
		{
			get
			{
				object obj = ResourceManager.GetObject("bank--plus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap binocular
		{
			get
			{
				object obj = ResourceManager.GetObject("binocular", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap Book_StackOfReportsHS
		{
			get
			{
				object obj = ResourceManager.GetObject("Book_StackOfReportsHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap briefcase
		{
			get
			{
				object obj = ResourceManager.GetObject("briefcase", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap briefcase__exclamation
		{
			get
			{
				object obj = ResourceManager.GetObject("briefcase--exclamation", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap briefcase__minus
		{
			get
			{
				object obj = ResourceManager.GetObject("briefcase--minus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap briefcase__plus
		{
			get
			{
				object obj = ResourceManager.GetObject("briefcase--plus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap building
		{
			get
			{
				object obj = ResourceManager.GetObject("building", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap building__arrow
		{
			get
			{
				object obj = ResourceManager.GetObject("building--arrow", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap building__exclamation
		{
			get
			{
				object obj = ResourceManager.GetObject("building--exclamation", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap building__minus
		{
			get
			{
				object obj = ResourceManager.GetObject("building--minus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap building__plus
		{
			get
			{
				object obj = ResourceManager.GetObject("building--plus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap calculator__arrow
		{
			get
			{
				object obj = ResourceManager.GetObject("calculator--arrow", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap calculator_gray
		{
			get
			{
				object obj = ResourceManager.GetObject("calculator-gray", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap calculator_scientific
		{
			get
			{
				object obj = ResourceManager.GetObject("calculator-scientific", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap CalculatorHS
		{
			get
			{
				object obj = ResourceManager.GetObject("CalculatorHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap calendar
		{
			get
			{
				object obj = ResourceManager.GetObject("calendar", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap calendar__arrow
		{
			get
			{
				object obj = ResourceManager.GetObject("calendar--arrow", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap calendar__minus
		{
			get
			{
				object obj = ResourceManager.GetObject("calendar--minus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap calendar__pencil
		{
			get
			{
				object obj = ResourceManager.GetObject("calendar--pencil", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap calendar__plus
		{
			get
			{
				object obj = ResourceManager.GetObject("calendar--plus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap calendar_day
		{
			get
			{
				object obj = ResourceManager.GetObject("calendar-day", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap calendar_day1
		{
			get
			{
				object obj = ResourceManager.GetObject("calendar-day1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap calendar_delete
		{
			get
			{
				object obj = ResourceManager.GetObject("calendar-delete", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap calendar_delete1
		{
			get
			{
				object obj = ResourceManager.GetObject("calendar-delete1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap calendar_insert
		{
			get
			{
				object obj = ResourceManager.GetObject("calendar-insert", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap calendar_list
		{
			get
			{
				object obj = ResourceManager.GetObject("calendar-list", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap calendar_next
		{
			get
			{
				object obj = ResourceManager.GetObject("calendar-next", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap calendar_select_days_span
		{
			get
			{
				object obj = ResourceManager.GetObject("calendar-select-days-span", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap card
		{
			get
			{
				object obj = ResourceManager.GetObject("card", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap card__arrow
		{
			get
			{
				object obj = ResourceManager.GetObject("card--arrow", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap card__exclamation
		{
			get
			{
				object obj = ResourceManager.GetObject("card--exclamation", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap card__minus
		{
			get
			{
				object obj = ResourceManager.GetObject("card--minus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap card__pencil
		{
			get
			{
				object obj = ResourceManager.GetObject("card--pencil", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap card__plus
		{
			get
			{
				object obj = ResourceManager.GetObject("card--plus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap card_address
		{
			get
			{
				object obj = ResourceManager.GetObject("card-address", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap card_export
		{
			get
			{
				object obj = ResourceManager.GetObject("card-export", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap card_import
		{
			get
			{
				object obj = ResourceManager.GetObject("card-import", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap card_medium
		{
			get
			{
				object obj = ResourceManager.GetObject("card-medium", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap card_small
		{
			get
			{
				object obj = ResourceManager.GetObject("card-small", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap cards
		{
			get
			{
				object obj = ResourceManager.GetObject("cards", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap cards_address
		{
			get
			{
				object obj = ResourceManager.GetObject("cards-address", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap cards_bind
		{
			get
			{
				object obj = ResourceManager.GetObject("cards-bind", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap cards_bind_address
		{
			get
			{
				object obj = ResourceManager.GetObject("cards-bind-address", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap cards_stack
		{
			get
			{
				object obj = ResourceManager.GetObject("cards-stack", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap chair
		{
			get
			{
				object obj = ResourceManager.GetObject("chair", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap chair__minus
		{
			get
			{
				object obj = ResourceManager.GetObject("chair--minus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap chair__plus
		{
			get
			{
				object obj = ResourceManager.GetObject("chair--plus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap CheckGrammarHS
		{
			get
			{
				object obj = ResourceManager.GetObject("CheckGrammarHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap ClosePreviewHS
		{
			get
			{
				object obj = ResourceManager.GetObject("ClosePreviewHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap ClosePreviewHS1
		{
			get
			{
				object obj = ResourceManager.GetObject("ClosePreviewHS1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap Complete_OK
		{
			get
			{
				object obj = ResourceManager.GetObject("Complete_OK", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap CopyHS
		{
			get
			{
				object obj = ResourceManager.GetObject("CopyHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap CopyHS1
		{
			get
			{
				object obj = ResourceManager.GetObject("CopyHS1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap CopyHS2
		{
			get
			{
				object obj = ResourceManager.GetObject("CopyHS2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap cross_circle
		{
			get
			{
				object obj = ResourceManager.GetObject("cross-circle", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap currency
		{
			get
			{
				object obj = ResourceManager.GetObject("currency", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap database__arrow
		{
			get
			{
				object obj = ResourceManager.GetObject("database--arrow", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap DeleteHS
		{
			get
			{
				object obj = ResourceManager.GetObject("DeleteHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap DialHS
		{
			get
			{
				object obj = ResourceManager.GetObject("DialHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap document_excel
		{
			get
			{
				object obj = ResourceManager.GetObject("document-excel", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap edit
		{
			get
			{
				object obj = ResourceManager.GetObject("edit", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap EditInformationHS
		{
			get
			{
				object obj = ResourceManager.GetObject("EditInformationHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap EditTableHS
		{
			get
			{
				object obj = ResourceManager.GetObject("EditTableHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap EditTableHS1
		{
			get
			{
				object obj = ResourceManager.GetObject("EditTableHS1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap EditTableHS2
		{
			get
			{
				object obj = ResourceManager.GetObject("EditTableHS2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap EnvelopeHS
		{
			get
			{
				object obj = ResourceManager.GetObject("EnvelopeHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap EnvelopeHS1
		{
			get
			{
				object obj = ResourceManager.GetObject("EnvelopeHS1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap eps_closedHS
		{
			get
			{
				object obj = ResourceManager.GetObject("eps_closedHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap eps_closedHS1
		{
			get
			{
				object obj = ResourceManager.GetObject("eps_closedHS1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap eps_open_largeHS
		{
			get
			{
				object obj = ResourceManager.GetObject("eps_open_largeHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap eps_openHS
		{
			get
			{
				object obj = ResourceManager.GetObject("eps_openHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap eye
		{
			get
			{
				object obj = ResourceManager.GetObject("eye", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap eye__pencil
		{
			get
			{
				object obj = ResourceManager.GetObject("eye--pencil", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap FaxHS
		{
			get
			{
				object obj = ResourceManager.GetObject("FaxHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap FillDownHS
		{
			get
			{
				object obj = ResourceManager.GetObject("FillDownHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap Filter2HS
		{
			get
			{
				object obj = ResourceManager.GetObject("Filter2HS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap FindHS
		{
			get
			{
				object obj = ResourceManager.GetObject("FindHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap folder_open_document
		{
			get
			{
				object obj = ResourceManager.GetObject("folder-open-document", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap FormRunHS
		{
			get
			{
				object obj = ResourceManager.GetObject("FormRunHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap FormRunHS1
		{
			get
			{
				object obj = ResourceManager.GetObject("FormRunHS1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap funnel__arrow
		{
			get
			{
				object obj = ResourceManager.GetObject("funnel--arrow", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap globe__pencil
		{
			get
			{
				object obj = ResourceManager.GetObject("globe--pencil", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap globe_green
		{
			get
			{
				object obj = ResourceManager.GetObject("globe-green", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap globe_model
		{
			get
			{
				object obj = ResourceManager.GetObject("globe-model", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap globe_model1
		{
			get
			{
				object obj = ResourceManager.GetObject("globe-model1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap globe_place
		{
			get
			{
				object obj = ResourceManager.GetObject("globe-place", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap GoToPrevious
		{
			get
			{
				object obj = ResourceManager.GetObject("GoToPrevious", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap graphhs
		{
			get
			{
				object obj = ResourceManager.GetObject("graphhs", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap hard_hat
		{
			get
			{
				object obj = ResourceManager.GetObject("hard-hat", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap Help
		{
			get
			{
				object obj = ResourceManager.GetObject("Help", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap home
		{
			get
			{
				object obj = ResourceManager.GetObject("home", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap HomeHS
		{
			get
			{
				object obj = ResourceManager.GetObject("HomeHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap iconsum
		{
			get
			{
				object obj = ResourceManager.GetObject("iconsum", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap ImportXML
		{
			get
			{
				object obj = ResourceManager.GetObject("ImportXML", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap ImportXML1
		{
			get
			{
				object obj = ResourceManager.GetObject("ImportXML1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap ImportXMLHS
		{
			get
			{
				object obj = ResourceManager.GetObject("ImportXMLHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap List_NumberedHS
		{
			get
			{
				object obj = ResourceManager.GetObject("List_NumberedHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap mail__minus
		{
			get
			{
				object obj = ResourceManager.GetObject("mail--minus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap mail__plus
		{
			get
			{
				object obj = ResourceManager.GetObject("mail--plus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap mail_send_receive
		{
			get
			{
				object obj = ResourceManager.GetObject("mail-send-receive", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap mails
		{
			get
			{
				object obj = ResourceManager.GetObject("mails", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap minus
		{
			get
			{
				object obj = ResourceManager.GetObject("minus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap money
		{
			get
			{
				object obj = ResourceManager.GetObject("money", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap money__arrow
		{
			get
			{
				object obj = ResourceManager.GetObject("money--arrow", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap money__exclamation
		{
			get
			{
				object obj = ResourceManager.GetObject("money--exclamation", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap money__minus
		{
			get
			{
				object obj = ResourceManager.GetObject("money--minus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap money__pencil
		{
			get
			{
				object obj = ResourceManager.GetObject("money--pencil", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap money__plus
		{
			get
			{
				object obj = ResourceManager.GetObject("money--plus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap money_coin
		{
			get
			{
				object obj = ResourceManager.GetObject("money-coin", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap money_medium
		{
			get
			{
				object obj = ResourceManager.GetObject("money-medium", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap moneys
		{
			get
			{
				object obj = ResourceManager.GetObject("moneys", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap New_Student
		{
			get
			{
				object obj = ResourceManager.GetObject("New_Student", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap NewFolderHS
		{
			get
			{
				object obj = ResourceManager.GetObject("NewFolderHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap NewMessageHS
		{
			get
			{
				object obj = ResourceManager.GetObject("NewMessageHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap NewReportHS
		{
			get
			{
				object obj = ResourceManager.GetObject("NewReportHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap oeuserICO
		{
			get
			{
				object obj = ResourceManager.GetObject("oeuserICO", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap okay
		{
			get
			{
				object obj = ResourceManager.GetObject("okay", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap OpenSelectedItemHS
		{
			get
			{
				object obj = ResourceManager.GetObject("OpenSelectedItemHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap OrgChartHS
		{
			get
			{
				object obj = ResourceManager.GetObject("OrgChartHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap OrgChartHSclose
		{
			get
			{
				object obj = ResourceManager.GetObject("OrgChartHSclose", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap OrgChartHSenable
		{
			get
			{
				object obj = ResourceManager.GetObject("OrgChartHSenable", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap OrgChartHSopen
		{
			get
			{
				object obj = ResourceManager.GetObject("OrgChartHSopen", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap PauseRecorderHS
		{
			get
			{
				object obj = ResourceManager.GetObject("PauseRecorderHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap pencil
		{
			get
			{
				object obj = ResourceManager.GetObject("pencil", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap plus
		{
			get
			{
				object obj = ResourceManager.GetObject("plus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap preferences
		{
			get
			{
				object obj = ResourceManager.GetObject("preferences", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap PrintHS
		{
			get
			{
				object obj = ResourceManager.GetObject("PrintHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap PrintHS1
		{
			get
			{
				object obj = ResourceManager.GetObject("PrintHS1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap PrintHS2
		{
			get
			{
				object obj = ResourceManager.GetObject("PrintHS2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap ProtectFormHS
		{
			get
			{
				object obj = ResourceManager.GetObject("ProtectFormHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap RadialChartHS
		{
			get
			{
				object obj = ResourceManager.GetObject("RadialChartHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap RefreshDocViewHS
		{
			get
			{
				object obj = ResourceManager.GetObject("RefreshDocViewHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap report_excel
		{
			get
			{
				object obj = ResourceManager.GetObject("report-excel", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap RightsEnabledHS
		{
			get
			{
				object obj = ResourceManager.GetObject("RightsEnabledHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap RightsRestrictedHS
		{
			get
			{
				object obj = ResourceManager.GetObject("RightsRestrictedHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap SaveAsWebPageHS
		{
			get
			{
				object obj = ResourceManager.GetObject("SaveAsWebPageHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap SaveFormDesignHS
		{
			get
			{
				object obj = ResourceManager.GetObject("SaveFormDesignHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap SaveFormDesignHS1
		{
			get
			{
				object obj = ResourceManager.GetObject("SaveFormDesignHS1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap SaveFormDesignHS2
		{
			get
			{
				object obj = ResourceManager.GetObject("SaveFormDesignHS2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap SaveHH
		{
			get
			{
				object obj = ResourceManager.GetObject("SaveHH", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap SaveHH1
		{
			get
			{
				object obj = ResourceManager.GetObject("SaveHH1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap SaveHL
		{
			get
			{
				object obj = ResourceManager.GetObject("SaveHL", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap SaveHL1
		{
			get
			{
				object obj = ResourceManager.GetObject("SaveHL1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap saveHS
		{
			get
			{
				object obj = ResourceManager.GetObject("saveHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap saveHS1
		{
			get
			{
				object obj = ResourceManager.GetObject("saveHS1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap saveHS2
		{
			get
			{
				object obj = ResourceManager.GetObject("saveHS2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap search4people
		{
			get
			{
				object obj = ResourceManager.GetObject("search4people", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap SeriousWarning
		{
			get
			{
				object obj = ResourceManager.GetObject("SeriousWarning", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap server__minus
		{
			get
			{
				object obj = ResourceManager.GetObject("server--minus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap server_network
		{
			get
			{
				object obj = ResourceManager.GetObject("server-network", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap ShowGridlinesHS
		{
			get
			{
				object obj = ResourceManager.GetObject("ShowGridlinesHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap ShowRulelinesHS
		{
			get
			{
				object obj = ResourceManager.GetObject("ShowRulelinesHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap StopHS
		{
			get
			{
				object obj = ResourceManager.GetObject("StopHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap table_insert_column
		{
			get
			{
				object obj = ResourceManager.GetObject("table-insert-column", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap table_select_column
		{
			get
			{
				object obj = ResourceManager.GetObject("table-select-column", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap table_select_row
		{
			get
			{
				object obj = ResourceManager.GetObject("table-select-row", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap table_sum
		{
			get
			{
				object obj = ResourceManager.GetObject("table-sum", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap TableHS
		{
			get
			{
				object obj = ResourceManager.GetObject("TableHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap tables_stacks
		{
			get
			{
				object obj = ResourceManager.GetObject("tables-stacks", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap terminal
		{
			get
			{
				object obj = ResourceManager.GetObject("terminal", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap tick
		{
			get
			{
				object obj = ResourceManager.GetObject("tick", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap toolbox
		{
			get
			{
				object obj = ResourceManager.GetObject("toolbox", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap selvelix_logo_en
		{
			get
			{
				object obj = ResourceManager.GetObject("selvelix_logo_en", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap usb_flash_drive
		{
			get
			{
				object obj = ResourceManager.GetObject("usb-flash-drive", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap usb_flash_drive__arrow
		{
			get
			{
				object obj = ResourceManager.GetObject("usb-flash-drive--arrow", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap usb_flash_drive__plus
		{
			get
			{
				object obj = ResourceManager.GetObject("usb-flash-drive--plus", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap user
		{
			get
			{
				object obj = ResourceManager.GetObject("user", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap user_share
		{
			get
			{
				object obj = ResourceManager.GetObject("user-share", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap user_silhouette
		{
			get
			{
				object obj = ResourceManager.GetObject("user-silhouette", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap user_silhouette_question
		{
			get
			{
				object obj = ResourceManager.GetObject("user-silhouette-question", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap user_small
		{
			get
			{
				object obj = ResourceManager.GetObject("user-small", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap users
		{
			get
			{
				object obj = ResourceManager.GetObject("users", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap VSObject_Type
		{
			get
			{
				object obj = ResourceManager.GetObject("VSObject_Type", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap WarningHS
		{
			get
			{
				object obj = ResourceManager.GetObject("WarningHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap Web
		{
			get
			{
				object obj = ResourceManager.GetObject("Web", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap Webcontrol_Datasetdatasrc
		{
			get
			{
				object obj = ResourceManager.GetObject("Webcontrol_Datasetdatasrc", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap ZoomHS
		{
			get
			{
				object obj = ResourceManager.GetObject("ZoomHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///  查找 System.Drawing.Bitmap 类型的本地化资源。.
		/// </summary>
		internal static System.Drawing.Bitmap ZoomHS1
		{
			get
			{
				object obj = ResourceManager.GetObject("ZoomHS1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
	}
}
