/*
 * Holds small helper objects for IssueFrm. Each one carries a value set through a public field,
 * such as an article, stuff, cell collection, code, index or date range, and some also expose
 * predicates that compare an entity against that value. The field must be assigned before a
 * predicate runs, because every predicate reads it directly with no null check. DelegateCache
 * differs: it keeps shared static selector fields next to a single static instance.
 */
using Quaberen.Entities;
using AutoMapper;
using Inventory;
using Janus.Windows.GridEX;
using Newtonsoft.Json;
using System;
using System.Data.Entity;
using System.Windows.Forms;
namespace Quaberen.Forms {
    public partial class IssueFrm : Form {
        private sealed class ArticleStuffIdFilter {
            public Article Article;

            /// <summary>
            /// Reading StuffId.Value throws if the article's StuffId has no value, so only articles
            /// linked to a stuff may be matched.
            /// </summary>
            internal bool MatchesStuffId(Stuff stuff) {
                return stuff.Id == Article.StuffId.Value;
            }
        }

        private sealed class ArticleMatcher {
            public Article Article;

            internal bool MatchesStuffId(Stuff stuff) {
                return stuff.Id == Article.StuffId.Value;
            }
        }

        private sealed class CellStuffMatcher {
            public GridEXCellCollection Cells;

            internal bool MatchesCell(Stuff stuff) {
                // The column key comes from EncodedStrings. The cast unboxes the cell value, so
                // the cell must hold a boxed int or the cast throws.
                return stuff.Id == (int)Cells[EncodedStrings.ReadString(96313)].Value;
            }
        }

        private sealed class StuffUnitFilter {
            public Stuff Stuff;

            /// <summary>
            /// MatchesFirstUnit and MatchesSecondUnit pick a stuff's first or second unit by
            /// comparing unit ids with StuffUnitId1 or StuffUnitId2.
            /// </summary>
            internal bool MatchesFirstUnit(StuffUnit stuffUnit) {
                return stuffUnit.Id == Stuff.StuffUnitId1;
            }

            internal bool MatchesSecondUnit(StuffUnit stuffUnit) {
                return stuffUnit.Id == Stuff.StuffUnitId2;
            }
        }

        private sealed class IndexCapture {
            public int Index;
        }

        private sealed class DateRangeCapture {
            public DateTime StartDate;
            public DateTime EndDate;
        }

        private sealed class PersonCapture {
            public Person Person;
        }

        private sealed class ArticleCapture {
            public Article Article;
        }

        private sealed class StuffCodeMismatchFilter {
            public Article Article;

            internal bool MatchesStuffCodeMismatch(Stuff stuff) {
                // Returns true when the codes differ. Only the article side is trimmed, so a stuff
                // code "A1" matches an article code "A1 " but not the reverse.
                return stuff.Code != Article.StuffCode.Trim();
            }
        }

        private sealed class CodeCapture {
            public string Text;
        }

        private sealed class StuffCodeFilter {
            public string StuffCode;

            internal bool MatchesStuffCode(Stuff stuff) {
                return stuff.Code == StuffCode;
            }
        }

        [Serializable]
        private sealed class DelegateCache {
            /// <summary>
            /// Both static selector fields start null and are shared by every form.
            /// </summary>
            public static Func<Article, decimal> ArticlePriceSelector;
            public static Func<FactorType, LabeledValue<FactorType, string>> FactorDescriptionSelector;
            public static readonly DelegateCache Instance = new DelegateCache();

            internal decimal GetArticlePrice(Article article) {
                return article.Price;
            }

            internal LabeledValue<FactorType, string> GetFactorDescription(FactorType factorType) {
                // Pairs the enum value with its text from EnumUtil.GetDescription.
                return new LabeledValue<FactorType, string>(factorType, EnumUtil.GetDescription(factorType));
            }
        }

        private sealed class ArticleSearchContext {
            public string Code;

            internal bool MatchesArticleStuffCode(Article article) {
                // String == compares ordinally and is case-sensitive, so "ab" does not match "AB".
                return article.StuffCode == Code;
            }

            internal bool MatchesArticleStuffCodeAlt(Article article) {
                return article.StuffCode == Code;
            }
        }

        private sealed class PersonSearchContext {
            public string Text;
        }

        private sealed class LabelCapture {
            public string Text;
        }

        private sealed class ArticleCodeFilter {
            public string Code;

            internal bool MatchesArticleCode(Article article) {
                return article.StuffCode == Code;
            }
        }

        private sealed class StuffCodeMatcher {
            public string Code;

            internal bool MatchesStuffCode(Stuff stuff) {
                return stuff.Code == Code;
            }
        }
    }
}
