/*
 * Part of the IssueFrm form: helpers that read a sale total, pair a factor type with its
 * description, and small holder classes whose one field carries state for predicates and captured
 * values.
 */
using Billing;
using Brarorio.App.Infra;
using Brarorio.App.Infra.EntityFramework;
using Brarorio.App.Properties;
using Brarorio.Desktop;
using Brarorio.Desktop.Utilities;
using Lanlefen.Commands.Contracts;
using Lanlefen.Entities;
using FarsiLibrary.Utils;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System;
using System.Windows.Forms;

namespace
Lanlefen.Forms
{
	public partial class IssueFrm : Form
	{
		private static decimal GetSaleTotal(Sale sale)
		{
			return sale.Total;
		}

		private static DescribedValue<FactorType, string> CreateFactorEntry(FactorType factorType)
		{
			// Pairs the enum value with the text EnumUtil.GetDescription returns for it.
			return new DescribedValue<FactorType, string>(factorType, EnumUtil.GetDescription(factorType));
		}

		private sealed class PersonCapture
		{
			public Person Person;
		}

		private sealed class StuffNameFilter
		{
			public Article Article;

			public bool IsDifferentName(Stuff stuff)
			{
				// Only the article's name is trimmed, so a stuff name with surrounding spaces
				// counts as different; Article must be set first.
				return stuff.Name != Article.StuffName.Trim();
			}
		}

		private sealed class TitleCapture
		{
			public string Label;
		}

		private sealed class StuffCodeFilter
		{
			public string StuffCode;

			public bool HasStuffCode(Article article)
			{
				// Exact, case-sensitive match; both methods compare identically, and a null
				// StuffCode matches only articles whose code is null.
				return article.StuffCode == StuffCode;
			}

			public bool HasStuffCodeCopy(Article article)
			{
				return article.StuffCode == StuffCode;
			}
		}

		private sealed class NameCapture
		{
			public string Name;
		}

		private sealed class CodeCapture
		{
			public string Code;
		}
	}
}
