/*
 * Turns key presses into pinyin or stroke entries held in a PinYinOrBiHuaVectors and fetches
 * candidate words for them. inputKeyInfo records each key on the PrepositionPathHandler, then
 * routes it by main type to addYunMuKey or addShengMuKey. Those buffer keys in Keys, take a
 * numeric status from the first key, and map the keys to letters that become a ShengMu or YunMu
 * structure; when nothing fits they fall back to checkPrepositionPathInput. Status 5 marks a
 * LianHua run, in which the keys are matched against YunMu structures by trying several key
 * subsets and letter choices. After each accepted change, putSomeWordsToPool picks a word provider
 * and SQL command based on the stroke content and fetches words on another task for
 * CrossIMECoreHandler.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenroRa;
using LorreTia.sql;
using FenroRa.sql;
using FenroRa.PrepositionPath;
using FenroRa.sql.bihua;
using Xamarin.Essentials;

namespace LorreTia
{
	public class PinYinOrBiHuaHandler
	{
		private static string TAG = typeof(PinYinOrBiHuaHandler).Name;
		/// <summary>
		/// Holds the entries and the Status object that every status check reads. Subclasses and
		/// setPinYinOrBiHuaVectors can replace it.
		/// </summary>
		protected PinYinOrBiHuaVectors pinYinOrBiHuaVectors;
		/// <summary>
		/// The key returned by Keys.addAndGoAhead while status is 5. The YunMu search retries with
		/// this key put back at the head of the keys shifted by one. It is null outside that path,
		/// after clearInputInfo, and when a LianHua run starts.
		/// </summary>
		private IKeyInfo middlePY;
		/// <summary>
		/// Pending keys of the current unit. addKey stores no fifth key, but the LianHua path adds
		/// through addAndGoAhead and clearAndAdd instead.
		/// </summary>
		private Keys keys = new Keys();
		/// <summary>
		/// When false, putAllWordsToPool does nothing. putSomeWordsToPool also returns early, but
		/// only if there are no entries as well.
		/// </summary>
		protected bool IsQueryWords = true;

		public PinYinOrBiHuaHandler()
		{
			pinYinOrBiHuaVectors = new PinYinOrBiHuaVectors();
			// Turns on the preposition path so checkPrepositionPathInput does its work and
			// refreshes words by default.
			pinYinOrBiHuaVectors.IsEnablePrepositionPath = true;
		}

		public virtual void inputKeyInfo(IKeyInfo keyInfo)
		{
			// Runs before the null check. Because isOnlyBiHua is also true when the vectors are
			// empty, any press that follows stroke-only input (or no input) starts from cleared
			// entries.
			if (isOnlyBiHua())
			{
				clearInputInfo();
			}
			if (keyInfo == null)
			{
				return;
			}
			addKeyInfoToPrepositionPath(keyInfo);

			// Main type 1 goes to addYunMuKey and type 2 to addShengMuKey. Any other type only
			// re-checks the preposition path, which the key was already added to above.
			switch (keyInfo.getMainType())
			{
				case 1:
					addYunMuKey(keyInfo);
					return;
				case 2:
					addShengMuKey(keyInfo);
					return;
				default:
					checkPrepositionPathInput();
					break;
			}
		}

		protected bool isThisStatus(int status)
		{
			return getPinYinOrBiHuaVectors().isThisStatus(status);
		}

		protected void setStatus(int status)
		{
			getPinYinOrBiHuaVectors().setStatus(status);
		}

		public bool isHasBiHua()
		{
			// Errors are reported and read as "no strokes".
			try
			{
				return getPinYinOrBiHuaVectors().getBiHuaCounter() > 0;
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return false;
		}

		public bool isOnlyBiHua()
		{
			try
			{
				// Also true for empty vectors, since both counts are then zero.
				return getPinYinOrBiHuaVectors().getBiHuaCounter() == getPinYinOrBiHuaVectors().size();
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return false;
		}

		protected void addKey(IKeyInfo keyButton)
		{
			try
			{
				// With four keys buffered, the new key is not stored; the preposition path is
				// checked instead.
				if (getKeys().size() == 4)
				{
					checkPrepositionPathInput();
					return;
				}
				getKeys().add(keyButton);
				// The status is set from the first key before analysisKeys runs, because the
				// letter each key maps to depends on that status.
				if (getKeys().size() == 1)
				{
					analysisStatus();
				}
				analysisKeys();
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
		}

		public virtual void addShengMuKey(IKeyInfo shButton)
		{
			try
			{
				// More than 18 entries means further ShengMu keys are ignored.
				if (pinYinOrBiHuaVectors.size() > 18)
				{
					return;
				}
				if (getKeys().size() == 0)
				{
					addKey(shButton);
					return;
				}
				// The checks run in a fixed order: LianHua, then step-back, then the "e"/"r" case,
				// then acceptance. A key taken by an earlier check never reaches the later ones.
				if (dealLianHuaWithShengMu(shButton))
				{
					return;
				}

				if (tryToBackupShengMu(shButton))
				{
					return;
				}

				// When the first key is "e" and "r" arrives, Keys is trimmed to one key and "r" is
				// appended. analysisKeysMeans returns an appearance of exactly e,r unchanged.
				if (getKeys().get(0).isKeyValueEqualTo("e") && shButton.isKeyValueEqualTo("r"))
				{
					Keys tempKeys = getKeys();
					while (tempKeys.size() > 1)
					{
						tempKeys.remove();
					}
					addKey(shButton);
					return;
				}

				if (isAcceptShengMuKey(shButton))
				{
					addKey(shButton);
				}
				else
				{
					checkPrepositionPathInput();
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
		}

		protected virtual Boolean dealLianHuaWithShengMu(IKeyInfo shButton)
		{
			try
			{
				int shType = shButton.getKeyType();
				int status = getPinYinOrBiHuaVectors().Status.getStatus();

				// In status 1, with exactly one key buffered, these h-type keys are kept out of
				// LianHua. They go on through the normal checks, where analysisKeysMeans maps them
				// to 'h' in status 1.
				if (status == 1)
				{
					switch (shType)
					{
						case IKeyInfo.声母_不主动滑动触发_被声母滑动触发为h:
						case IKeyInfo.声母_主滑动触发为i_被声母滑动触发为h:
						case IKeyInfo.声母_主滑动触发为u_被声母滑动触发为h:
							if (getKeys().size() == 1)
							{
								return false;
							}
							break;
						default:
							break;
					}
				}

				if (status == 4)
				{
					// In status 4 the n and g types are kept out of LianHua, so isAcceptShengMuKey
					// can add them after an i/u-type key.
					if (shType == IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为n || shType == IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为g)
					{
						return false;
					}
				}
				return dealLianHua(shButton);
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return false;
		}

		protected virtual Boolean isAcceptShengMuKey(IKeyInfo shButton)
		{
			try
			{
				int shType = shButton.getKeyType();
				int status = getPinYinOrBiHuaVectors().Status.getStatus();
				// The decision depends on the type of the last buffered key and the status. With
				// no last key, or with a last-key type not listed below, the key is rejected.
				IKeyInfo lastShButton = getKeys().getLast(0);
				if (lastShButton == null)
				{
					return false;
				}
				switch (lastShButton.getKeyType())
				{
					case IKeyInfo.声母_主滑动触发为i_被声母滑动触发为h:
					case IKeyInfo.声母_主滑动触发为u_被声母滑动触发为h:
						if (shType == IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为n)
						{
							if (status == 3 || status == 4)
							{
								return true;
							}
						}

						if (shType == IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为g)
						{
							if (status == 3 || status == 4)
							{
								return true;
							}
						}
						break;
					case IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为n:
						if (status == 2 || status == 3 || status == 4)
						{
							return true;
						}
						break;
					case IKeyInfo.声母_主滑动触发为自身:
						switch (shType)
						{
							case IKeyInfo.声母_不主动滑动触发_被声母滑动触发为h:
							case IKeyInfo.声母_主滑动触发为i_被声母滑动触发为h:
							case IKeyInfo.声母_主滑动触发为u_被声母滑动触发为h:
							case IKeyInfo.韵母_主滑动触发为自身_被韵母滑动触发为自身_被声母滑动触发为h:
								return true;
						}
						break;
					case IKeyInfo.韵母_主滑动触发为自身:
						if (shType == IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为n || shType == IKeyInfo.声母_主滑动触发为i_被声母滑动触发为h)
						{
							return true;
						}
						break;
					case IKeyInfo.韵母_主滑动触发为自身_被韵母滑动触发为n:
						if (shButton.isThisType(IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为n) || shButton.isThisType(IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为g))
						{
							return true;
						}
						break;
					case IKeyInfo.韵母_主滑动触发为自身_被韵母滑动触发为自身_被声母滑动触发为h:
						// Because && binds tighter than ||, this holds in two cases: an i/u-type
						// key in status 3 with one key buffered, or an n-type key in status 2 or
						// 3.
						if ((shType == IKeyInfo.声母_主滑动触发为i_被声母滑动触发为h || shType == IKeyInfo.声母_主滑动触发为u_被声母滑动触发为h) && (status == 3 && getKeys().size() == 1) || (shType == IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为n && (status == 2 || status == 3)))
						{
							return true;
						}

						if (shType == IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为g)
						{
							if (status == 2 || status == 3)
							{
								return true;
							}
						}
						break;
					default:
						return false;
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return false;
		}

		protected virtual Boolean tryToBackupShengMu(IKeyInfo shButton)
		{
			try
			{
				// Needs at least two keys. If the key at getLast(1) has the same key info as the
				// new key, the press is taken as a step back: removeKey drops a key and re-runs
				// analysisKeys.
				if (getKeys().size() > 1 && getKeys().getLast(1).getKeyInfo() == shButton.getKeyInfo())
				{
					removeKey();
					return true;
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return false;
		}

		public virtual void addYunMuKey(IKeyInfo yunButton)
		{
			try
			{
				// Same 18-entry limit as ShengMu keys. A YunMu key goes straight to dealLianHua,
				// with no status exceptions.
				if (pinYinOrBiHuaVectors.size() > 18)
				{
					return;
				}
				if (getKeys().size() == 0)
				{
					addKey(yunButton);
					return;
				}
				if (dealLianHua(yunButton))
				{
					return;
				}
				if (tryToBackUpYunMu(yunButton))
				{
					return;
				}
				if (isAcceptYunMu(yunButton))
				{
					addKey(yunButton);
				}
				else
				{
					checkPrepositionPathInput();
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
		}

		protected virtual Boolean checkPrepositionPathInput()
		{
			var pyOrBH = getPinYinOrBiHuaVectors();
			// Word refresh happens whatever the check returns. When the path is disabled, nothing
			// is refreshed and false is returned.
			if (pyOrBH.IsEnablePrepositionPath)
			{
				var ret = pyOrBH.checkPrepositionPathInput();

				putSomeWordsToPool();
				return ret;
			}
			return false;
		}

		protected virtual Boolean dealLianHua(IKeyInfo info)
		{
			try
			{
				// Inside a LianHua run the key is appended with addAndGoAhead, and the returned
				// key is kept as middlePY for the YunMu search.
				if (getPinYinOrBiHuaVectors().Status.getStatus() == 5)
				{
					middlePY = getKeys().addAndGoAhead(info);
					return analysisKeysUnderLianHua();
				}
				// Only from status 0, 1 or 4: Keys restarts with just this key, status becomes 5
				// and middlePY is dropped. In status 2 or 3 this returns false, so the caller goes
				// on with its normal checks.
				if (isDealShengYunLianHua())
				{
					getKeys().clearAndAdd(info);
					getPinYinOrBiHuaVectors().Status.setStatus(5);
					middlePY = null;
					return analysisKeysUnderLianHua();
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return false;
		}


		protected virtual Boolean analysisKeysUnderLianHua()
		{
			try
			{
				UnitStructure maybeYunMus;
				// The multi-letter search is used only when both Authorizer and YunGrouper allow
				// it. Otherwise each key maps to a single letter.
				if (Authorizer.IsAuthorize() && YunGrouper.IsUse())
				{
					maybeYunMus = getMaybeYunMuBySecondType();
				}
				else
				{
					maybeYunMus = getMaybeYunMu();
				}
				// Only a found structure is committed, together with the current key count. On
				// UnitStructure.Null the caller's remaining checks run.
				if (!maybeYunMus.Equals(UnitStructure.Null))
				{
					pinYinOrBiHuaVectors.setLiHua();
					pinYinOrBiHuaVectors.inputYunMuStructure(maybeYunMus, getKeysSize());
					putSomeWordsToPool();
					return true;
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return false;
		}

		/// <summary>
		/// Tries three stages and returns the first structure that suits the current ShengMu. First
		/// it tries every letter combination of all keys, then the keys shifted by one with
		/// middlePY at the head, then subsets from findWithRidWithSecondType. It returns
		/// UnitStructure.Null if none fits.
		/// </summary>
		private UnitStructure getMaybeYunMuBySecondType()
		{
			UnitStructure maybeYunMus = UnitStructure.Null;
			try
			{
				var keysMeans = analysisKeysMeansWithSecondType(getKeys());
				if (keysMeans != null)
					foreach (var item in keysMeans)
					{
						UnitStructure tmp = PYInformation.findMaybeYunMu(item.ToArray());
						if (isYunMuSuitNowShengMu(tmp))
						{
							return tmp;
						}
					}
				Keys keys = getKeys();
				if (middlePY != null)
				{
					Keys movedKey = keys.getKeysWithOffset(1);
					movedKey.insertToHead(middlePY);
					var keysMeans2 = analysisKeysMeansWithSecondType(movedKey);
					if (keysMeans2 != null)
						foreach (var item in keysMeans2)
						{
							UnitStructure tmp = PYInformation.findMaybeYunMu(item.ToArray());
							if (isYunMuSuitNowShengMu(tmp))
							{
								return tmp;
							}
						}
				}
				Keys movedKey2 = keys;
				// Runs size-1 times, dropping the first key of movedKey2 after each miss. For keys
				// A,B,C it searches from A,B,C and then from B,C.
				for (int i = 1; i < keys.size(); i++)
				{
					UnitStructure tmp = findWithRidWithSecondType(movedKey2);
					if (!tmp.Equals(UnitStructure.Null))
					{
						maybeYunMus = tmp;
						break;
					}
					movedKey2 = movedKey2.getKeysRidOf(0);
				}
			}
			catch (Exception e)
			{
				FenroRa.ErrorReporter.Report(e);
			}
			return maybeYunMus;
		}

		/// <summary>
		/// The first pass repeatedly drops the first key while more than one remains, and tests
		/// each shorter list. The second pass drops one key at each index of the original list in
		/// turn. Only a suitable structure or UnitStructure.Null comes back.
		/// </summary>
		private UnitStructure findWithRidWithSecondType(Keys keysArgs)
		{
			try
			{
				Keys keys = keysArgs;
				while (keys.size() > 1)
				{
					keys = keys.getKeysRidOf(0);
					var keysMeans = analysisKeysMeansWithSecondType(keys);
					if (keysMeans != null)
						foreach (var item in keysMeans)
						{
							UnitStructure tmp = PYInformation.findMaybeYunMu(item.ToArray());
							if (isYunMuSuitNowShengMu(tmp))
							{
								return tmp;
							}
						}
				}

				for (int i = 0; i < keysArgs.size(); i++)
				{
					Keys tmpKeys = keysArgs.getKeysRidOf(i);
					var keysMeans = analysisKeysMeansWithSecondType(tmpKeys);
					if (keysMeans != null)
						foreach (var item in keysMeans)
						{
							UnitStructure tmp = PYInformation.findMaybeYunMu(item.ToArray());
							if (isYunMuSuitNowShengMu(tmp))
							{
								return tmp;
							}
						}
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return UnitStructure.Null;
		}

		/// <summary>
		/// Expands each key into candidate letters and builds every sequence, in the candidate
		/// order, so earlier candidates are tested first. Empty keys give null. An exception
		/// returns whatever was built so far.
		/// </summary>
		private List<List<char>> analysisKeysMeansWithSecondType(Keys keys)
		{
			if (keys.size() == 0)
			{
				return null;
			}
			List<List<char>> ret = new List<List<char>>();
			try
			{
				IKeyInfo temp = null;
				for (int i = 0; i < keys.size(); i++)
				{
					var tmp = getKeyMeanWithSecondType(temp, keys.get(i), i);
					if (ret.Count == 0)
					{
						foreach (char h in tmp)
						{
							ret.Add(new List<char>() { h });
						}
					}
					else
					{
						ret = combine(ret, tmp);
					}
					// The previous key is passed on because the letter order for the next key
					// depends on its row, column and second type.
					temp = keys.get(i);
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return ret;
		}

		/// <summary>
		/// Each sequence is copied once per candidate, and candidate i % count is appended to copy
		/// i. For example, [[a],[b]] with [n,g] gives [[a,n],[a,g],[b,n],[b,g]].
		/// </summary>
		private List<List<T>> combine<T>(List<List<T>> keysMean, List<T> list)
		{
			keysMean = clone<T>(keysMean, list.Count);
			try
			{
				int listCount = list.Count;
				for (int i = 0; i < keysMean.Count; i++)
				{
					keysMean[i].Add(list[i % listCount]);
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return keysMean;
		}

		/// <summary>
		/// Copies are new lists placed next to each other, so appending to one copy leaves its
		/// source and its siblings unchanged.
		/// </summary>
		private List<List<T>> clone<T>(List<List<T>> keysMean, int count)
		{
			List<List<T>> cloned = new List<List<T>>();
			try
			{
				int size = keysMean.Count;
				for (int i = 0; i < size; i++)
				{
					for (int k = 0; k < count; k++)
					{
						List<T> list = new List<T>();
						list.AddRange(keysMean[i]);
						cloned.Add(list);
					}
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return cloned;
		}

		private List<char> getKeyMeanWithSecondType(IKeyInfo keyTemp, IKeyInfo keyInfo, int index)
		{
			List<char> ret = new List<char>();
			try
			{
				// A main-type 1 key offers its own first letter, then its second key type if that
				// is a different letter, then n and g for the NG types.
				if (keyInfo.getMainType() == 1)
				{
					ret.Add(keyInfo.getKeyInfo()[0]);
					if (!ret.Contains(keyInfo.getSecondKeyType()))
					{
						ret.Add(keyInfo.getSecondKeyType());
					}
					var tmp = getKeyTypeForNGGroup(keyInfo);
					if (tmp.Count > 0)
					{
						ret.AddRange(tmp);
					}
					return ret;
				}
				// The first non-main-type-1 key offers only its second key type.
				if (keyTemp == null)
				{
					ret.Add(keyInfo.getSecondKeyType());
					return ret;
				}
				var gns = getKeyTypeForNGGroup(keyInfo);
				if (keyTemp.getSecondKeyType() != keyInfo.getSecondKeyType())
				{
					// When the second types differ and the previous key sits in a lower row index
					// of the same column, n/g are offered before the second type. Otherwise the
					// second type comes first. When the second types match, n/g come first.
					if (keyTemp.Row < keyInfo.Row && keyTemp.Col == keyInfo.Col)
					{
						ret.AddRange(gns);
						ret.Add(keyInfo.getSecondKeyType());
					}
					else
					{
						ret.Add(keyInfo.getSecondKeyType());
						ret.AddRange(gns);
					}
				}
				else
				{
					ret.AddRange(gns);
					ret.Add(keyInfo.getSecondKeyType());
				}

			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return ret;
		}

		/// <summary>
		/// Gives n then g for the three NG key types and an empty list for all others.
		/// </summary>
		private static List<char> getKeyTypeForNGGroup(IKeyInfo keyInfo)
		{
			List<char> ret = new List<char>();
			try
			{
				switch (keyInfo.getKeyType())
				{
					case IKeyInfo.韵母_主滑动触发为自身_被韵母滑动触发为n:
					case IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为n:
					case IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为g:
						ret.Add('n');
						ret.Add('g');
						break;
					default:
						break;
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return ret;
		}

		/// <summary>
		/// Same three stages as getMaybeYunMuBySecondType, but each key maps to a single letter
		/// through analysisKeysMeans.
		/// </summary>
		protected UnitStructure getMaybeYunMu()
		{
			UnitStructure maybeYunMus = UnitStructure.Null;
			try
			{
				UnitStructure tmp = PYInformation.findMaybeYunMu(analysisKeysMeans());
				if (isYunMuSuitNowShengMu(tmp))
				{
					return tmp;
				}
				Keys keys = getKeys();
				if (middlePY != null)
				{
					Keys movedKey = keys.getKeysWithOffset(1);
					movedKey.insertToHead(middlePY);
					tmp = PYInformation.findMaybeYunMu(analysisKeysMeans(movedKey));
					if (isYunMuSuitNowShengMu(tmp))
					{
						return tmp;
					}
				}
				Keys movedKey2 = keys;
				for (int i = 1; i < keys.size(); i++)
				{
					tmp = findWithRid(movedKey2);
					if (isYunMuSuitNowShengMu(tmp))
					{
						maybeYunMus = tmp;
						break;
					}
					movedKey2 = movedKey2.getKeysRidOf(0);
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return maybeYunMus;
		}

		private Boolean isYunMuSuitNowShengMu(UnitStructure maybeYunMus2)
		{
			return getPinYinOrBiHuaVectors().isYunMuSuitNowShengMu(maybeYunMus2);
		}

		/// <summary>
		/// Same two passes as findWithRidWithSecondType, each subset read as one letter per key.
		/// </summary>
		private UnitStructure findWithRid(Keys keysArgs)
		{
			try
			{
				Keys keys = keysArgs;
				while (keys.size() > 1)
				{
					keys = keys.getKeysRidOf(0);
					UnitStructure tmp = PYInformation.findMaybeYunMu(analysisKeysMeans(keys));
					if (isYunMuSuitNowShengMu(tmp))
					{
						return tmp;
					}
				}

				for (int i = 0; i < keysArgs.size(); i++)
				{
					Keys tmpKeys = keysArgs.getKeysRidOf(i);
					UnitStructure tmp = PYInformation.findMaybeYunMu(analysisKeysMeans(tmpKeys));
					if (isYunMuSuitNowShengMu(tmp))
					{
						return tmp;
					}
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return UnitStructure.Null;
		}

		internal void deleteOneLetterFromPinyin()
		{
			pinYinOrBiHuaVectors.deleteOneLetterFromPinyin();
		}

		public override String ToString()
		{
			return pinYinOrBiHuaVectors.getCurrentPinYinInfo().ToString();
		}

		public virtual async Task putSomeWordsToPool()
		{
			IWordsProvider iWordsProvider;
			SQLCommanderBase iSQL;
			try
			{
				// Returns early only when there are no entries and IsQueryWords is false.
				// Otherwise the pinyin is shown and a query runs, even with no entries.
				if (!isHavingPinYins() && !IsQueryWords)
				{
					return;
				}
				CurrentPinYinInfo currentPinYinInfo = pinYinOrBiHuaVectors.getCurrentPinYinInfo();
				CrossIMECoreHandler.Instance?.showPinyin(currentPinYinInfo);
				// Provider and command are built here, before the task is dispatched, so they
				// reflect the entries as of this call.
				iWordsProvider = prepareSqliteLayer();
				iSQL = prepareSQLCommand();

				// The dispatched work is not awaited, so a caller awaiting this method does not
				// wait for the words to be shown.
				SHTaskFactory.RunInMultiThread(async () =>
				{
					try
					{
						var words = await iWordsProvider.getSomeWordsAsync(iSQL);
						printWords(words);
						CrossIMECoreHandler.Instance?.showSomeWord(words);
					}
					catch (Exception e)
					{
						ErrorReporter.Report(e);
					}
				});
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
		}

		private void printWords(List<WordStructure> words)
		{
		}

		public async void putAllWordsToPool()
		{
			try
			{
				// async void: callers cannot await it, so every error has to be caught here.
				if (!IsQueryWords) return;

				// The show-all delegate is handed to the provider as its callback. A null result,
				// such as when there are no entries, shows nothing.
				var words = await getAllWords(CrossIMECoreHandler.Instance.showAllWordDelegate);
				if (words == null) return;

				CrossIMECoreHandler.Instance.showAllWord(words);
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
		}

		public async Task<List<WordStructure>> getAllWords(Action<List<WordStructure>> action)
		{
			try
			{
				if (!isHavingPinYins())
				{
					return null;
				}
				CurrentPinYinInfo currentPinYinInfo = pinYinOrBiHuaVectors.getCurrentPinYinInfo();
				CrossIMECoreHandler.Instance.showPinyin(currentPinYinInfo);
				if (CrossIMECoreHandler.Instance == null)
				{
					return null;
				}
				IWordsProvider iWordsProvider = prepareSqliteLayer();
				SQLCommanderBase iSQL = prepareSQLCommand();
				return await iWordsProvider.getAllWords(iSQL, action);
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return null;
		}

		private SQLCommanderBase prepareSQLCommand()
		{
			// Stroke-only input, which includes empty vectors, queries by the stroke input.
			// Anything else queries through SQLCommanderForBlur over the whole vectors.
			if (isOnlyBiHua())
			{
				return new ZiWithBiHuaSQLCommander(getPinYinOrBiHuaVectors().getBiHuaInput());
			}
			return new SQLCommanderForBlur(pinYinOrBiHuaVectors);
		}

		private IWordsProvider prepareSqliteLayer()
		{
			IWordsProvider ret = null;
			try
			{
				// Stroke-only input uses the stroke table. Mixed input uses a word layer with
				// stroke filters set. Input without strokes uses a word layer as Instance builds
				// it: a new one on every read, with no filters.
				if (isHasBiHua())
				{
					if (isOnlyBiHua())
					{
						ret = new ZiWithBiHuaSQLiteLayer();
					}
					else
					{
						ChineseWordsSQliteLayer sQLiteLayerForLorviVan = ChineseWordsSQliteLayer.Instance;
						// Filters come from the leading and trailing stroke entries; see
						// getFisrtZiFilter and getLastZiFilter.
						sQLiteLayerForLorviVan.setFirstZiFilter(getFisrtZiFilter());
						sQLiteLayerForLorviVan.setLastZiFilter(getLastZiFilter());
						ret = sQLiteLayerForLorviVan;
					}
				}
				else
				{
					ret = ChineseWordsSQliteLayer.Instance;
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return ret;
		}

		private Boolean isUsingShengYunLianHua()
		{
			// Returns true, so isDealShengYunLianHua depends on the status alone.
			return true;
		}

		private Boolean isDealShengYunLianHua()
		{
			try
			{
				if (isUsingShengYunLianHua())
				{
					int status = getPinYinOrBiHuaVectors().Status.getStatus();
					// A LianHua run can start only from status 0, 1 or 4.
					return (status == 0 || status == 1 || status == 4);
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return false;
		}

		protected virtual Boolean isAcceptYunMu(IKeyInfo yunButton)
		{
			try
			{
				// With no key buffered the YunMu key is accepted. Otherwise the type of the last
				// key decides, and unlisted types reject it.
				IKeyInfo shButton = getKeys().getLast(0);
				if (shButton == null)
				{
					return true;
				}
				switch (shButton.getKeyType())
				{
					case IKeyInfo.韵母_主滑动触发为自身:
					case IKeyInfo.韵母_主滑动触发为自身_被韵母滑动触发为自身_被声母滑动触发为h:
					case IKeyInfo.韵母_主滑动触发为自身_被韵母滑动触发为n:
						if (isPossibleYunMu(yunButton))
						{
							return true;
						}
						break;
					case IKeyInfo.声母_主滑动触发为自身:
						if (yunButton.getKeyType() == IKeyInfo.韵母_主滑动触发为自身_被韵母滑动触发为自身_被声母滑动触发为h)
						{
							return true;
						}
						break;
					default:
						return false;
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return false;
		}

		protected virtual Boolean tryToBackUpYunMu(IKeyInfo yunButton)
		{
			try
			{
				// Like the ShengMu step-back, but it needs more than two keys and compares the key
				// info with Equals.
				if (getKeys().size() > 2 && getKeys().getLast(1).getKeyInfo().Equals(yunButton.getKeyInfo()))
				{
					removeKey();
					return true;
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return false;
		}

		protected void analysisStatus()
		{
			try
			{
				// Maps the type of the first key to the status that the later checks and letter
				// mapping read: 1, 2, 3 or 4 for the listed types and 0 for any other.
				switch (getKeys().get(0).getKeyType())
				{
					case IKeyInfo.声母_主滑动触发为自身:
						getPinYinOrBiHuaVectors().Status.setStatus(1);
						break;
					case IKeyInfo.韵母_主滑动触发为自身:
						getPinYinOrBiHuaVectors().Status.setStatus(2);
						break;
					case IKeyInfo.韵母_主滑动触发为自身_被韵母滑动触发为自身_被声母滑动触发为h:
					case IKeyInfo.韵母_主滑动触发为自身_被韵母滑动触发为n:
						getPinYinOrBiHuaVectors().Status.setStatus(3);
						break;
					case IKeyInfo.声母_主滑动触发为i_被声母滑动触发为h:
					case IKeyInfo.声母_主滑动触发为u_被声母滑动触发为h:
						getPinYinOrBiHuaVectors().Status.setStatus(4);
						break;
					default:
						getPinYinOrBiHuaVectors().Status.setStatus(0);
						break;
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
		}

		public int getKeysSize()
		{
			return getKeys().size();
		}

		public Boolean isKeysEmpty()
		{
			return getKeysSize() == 0;
		}

		public void addKeyInfoToPrepositionPath(IKeyInfo keyInfo)
		{
			// Every non-null key passes through here before the type routing.
			PrepositionPathHandler.Instance.add(keyInfo);
		}

		public virtual void resetInputStatus()
		{

			try
			{
				// The flags are reset only when keys were buffered, and the numeric status is left
				// as is. The next first key that passes through addKey sets it again. Temp data
				// and the preposition path are cleared every time.
				if (getKeys().size() > 0)
				{
					getKeys().clear();
					getPinYinOrBiHuaVectors().Status.setIsInputing(false);
					getPinYinOrBiHuaVectors().Status.setIsShengToYun(false);
					getPinYinOrBiHuaVectors().Status.setIsCombine(false);
					getPinYinOrBiHuaVectors().Status.setIsYunSuitToSheng(true);
				}
				getPinYinOrBiHuaVectors().clearTemp();
				PrepositionPathHandler.Instance.clear();
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
		}

		private void analysisKeys()
		{
			try
			{
				char[] keysMean = analysisKeysMeans();
				// A built structure refreshes the words. A failed one falls back to the
				// preposition path.
				if (getTranformToPYStructure(keysMean))
				{
					putSomeWordsToPool();
				}
				else
				{
					checkPrepositionPathInput();
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
		}

		protected virtual Boolean getTranformToPYStructure(char[] keysMean)
		{
			try
			{
				if (keysMean == null)
				{
					return false;
				}
				// One letter gives a single YunMu in status 2 or 3, and a ShengMu otherwise. These
				// single-letter lookups are committed without a Null check.
				if (keysMean.Length == 1)
				{
					if (getPinYinOrBiHuaVectors().Status.getStatus() == 2 || getPinYinOrBiHuaVectors().Status.getStatus() == 3)
					{
						pinYinOrBiHuaVectors.inputYunMuStructure(PYInformation.findSingleYunMu(keysMean[0]), getKeysSize());
					}
					else
					{
						pinYinOrBiHuaVectors.inputShengMuStructure(PYInformation.findRightShengMu(keysMean[0]));
					}
				}
				else if (keysMean.Length == 2 && getPinYinOrBiHuaVectors().Status.getStatus() == 1)
				{
					// For example, in status 1 a key whose info starts with 'z', followed by a
					// 声母_不主动滑动触发_被声母滑动触发为h key, maps to 'z','h' and is looked up as a double
					// ShengMu.
					pinYinOrBiHuaVectors.inputShengMuStructure(PYInformation.findDoubleShengMu(keysMean));
				}
				else
				{
					UnitStructure tmp = PYInformation.findMaybeYunMu(keysMean);
					// Every other length goes through the YunMu lookup, and only here does
					// UnitStructure.Null make the method return false.
					if (tmp.Equals(UnitStructure.Null))
					{
						return false;
					}
					pinYinOrBiHuaVectors.inputYunMuStructure(tmp, getKeysSize());
				}
				return true;
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return false;
		}

		private char[] analysisKeysMeans()
		{
			return analysisKeysMeans(getKeys());
		}

		/// <summary>
		/// Maps each key to one letter from its type and the current status. A key with empty info
		/// makes the whole result null.
		/// </summary>
		protected virtual char[] analysisKeysMeans(Keys keys)
		{
			if (keys.size() == 0)
			{
				return null;
			}
			try
			{
				// Outside status 5, a key appearance of exactly e,r is returned unchanged, ahead
				// of the per-key mapping.
				if (getPinYinOrBiHuaVectors().Status.getStatus() != 5)
				{
					char[] tmp = keys.getAppearanceKeyMean();
					if (tmp.Length == 2 && tmp[0] == 'e' && tmp[1] == 'r')
					{
						return tmp;
					}
				}
				char[] keysMean = new char[keys.size()];
				int keysMeanCount = keysMean.Length;
				int status = getPinYinOrBiHuaVectors().Status.getStatus();
				for (int i = 0; i < keysMeanCount; i++)
				{
					IKeyInfo key = keys.get(i);
					if (key.getKeyInfo().Length == 0)
					{
						return null;
					}
					switch (key.getKeyType())
					{
						case IKeyInfo.韵母_主滑动触发为自身_被韵母滑动触发为n:
							// This type reads as 'n' only in a YunMu status and not at index 0, so
							// a leading key keeps its own letter.
							if (IMEStatus.isYunMuStatus(status) && i != 0)
							{
								keysMean[i] = 'n';
							}
							else
							{
								keysMean[i] = key.getKeyInfo()[0];
							}
							break;
						case IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为n:
							if (IMEStatus.isYunMuStatus(status))
							{
								keysMean[i] = 'n';
							}
							else
							{
								keysMean[i] = key.getKeyInfo()[0];
							}
							break;
						case IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为g:
							if (IMEStatus.isYunMuStatus(status))
							{
								keysMean[i] = 'g';
							}
							else
							{
								keysMean[i] = key.getKeyInfo()[0];
							}
							break;
						case IKeyInfo.声母_不主动滑动触发_被声母滑动触发为h:
							if (status == 1)
							{
								keysMean[i] = 'h';
							}
							else
							{
								keysMean[i] = key.getKeyInfo()[0];
							}
							break;
						case IKeyInfo.声母_主滑动触发为i_被声母滑动触发为h:
							if (status == 1)
							{
								keysMean[i] = 'h';
							}
							else if (status == 4 && keysMeanCount > 1)
							{
								keysMean[i] = 'i';
							}
							else if (status == 5)
							{
								keysMean[i] = 'i';
							}
							else if (status == 3)
							{
								keysMean[i] = 'i';
							}
							else if (status == 2)
							{
								keysMean[i] = 'i';
							}
							else
							{
								keysMean[i] = key.getKeyInfo()[0];
							}
							break;
						case IKeyInfo.声母_主滑动触发为u_被声母滑动触发为h:
							if (status == 1)
							{
								keysMean[i] = 'h';
							}
							else if (status == 4 && keysMeanCount > 1)
							{
								keysMean[i] = 'u';
							}
							else if (status == 5)
							{
								keysMean[i] = 'u';
							}
							else if (status == 3)
							{
								keysMean[i] = 'u';
							}
							else if (status == 2)
							{
								keysMean[i] = 'u';
							}
							else
							{
								keysMean[i] = key.getKeyInfo()[0];
							}
							break;
						case IKeyInfo.韵母_主滑动触发为自身_被韵母滑动触发为自身_被声母滑动触发为h:
							if (status == 1)
							{
								keysMean[i] = 'h';
							}
							else
							{
								keysMean[i] = key.getKeyInfo()[0];
							}
							break;
						default:
							keysMean[i] = key.getKeyInfo()[0];
							break;
					}
				}
				return keysMean;
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return null;
		}

		private Boolean isPossibleYunMu(IKeyInfo yunButton)
		{
			try
			{
				// Status 0 and 1 never accept a YunMu key here.
				if (getPinYinOrBiHuaVectors().Status.getStatus() == 1 || getPinYinOrBiHuaVectors().Status.getStatus() == 0)
				{
					return false;
				}
				UnitStructure[] var = getPossiblePYstructrues();
				if (var == null)
				{
					return false;
				}
				char keyInfo = yunButton.getKeyInfo()[0];
				// This key type is matched as 'n' against the structures.
				if (yunButton.isThisType(IKeyInfo.韵母_主滑动触发为自身_被韵母滑动触发为n))
				{
					keyInfo = 'n';
				}
				// With one key, a structure's second letter must match. For example, a listed
				// structure "xy" accepts a key reading 'y'.
				if (getKeys().size() == 1)
				{
					foreach (UnitStructure structure in var)
					{
						if (structure.getStructure().Length > 1 && structure.getStructure()[1] == keyInfo)
						{
							return true;
						}
					}
					return false;
				}
				if (getKeys().size() == 2)
				{
					foreach (UnitStructure structure2 in var)
					{
						if (structure2.getStructure().Length > 2 && structure2.getStructure()[1] == getKeys().get(1).getKeyInfo()[0] && structure2.getStructure()[2] == keyInfo)
						{
							return true;
						}
					}
					// With two keys, if no three-letter match exists but a second-letter match
					// does, a key is removed from Keys before returning true. The caller's addKey
					// then appends the new key. More than two keys is never accepted.
					foreach (UnitStructure structure3 in var)
					{
						if (structure3.getStructure().Length > 1 && structure3.getStructure()[1] == keyInfo)
						{
							getKeys().remove();
							return true;
						}
					}
					return false;
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return false;
		}

		private UnitStructure[] getPossiblePYstructrues()
		{
			try
			{
				// Picks the first group in PYInformation.YunMu whose first structure starts with
				// the first key's letter. Returns null when none does.
				foreach (UnitStructure[] structures in PYInformation.YunMu)
				{
					if (structures[0].getStructure()[0] == getKeys().get(0).getKeyInfo()[0])
					{
						return structures;
					}
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return null;
		}

		protected void removeKey()
		{
			try
			{
				getKeys().remove();
				// Re-analysis keeps the entries in step with the shorter key list.
				analysisKeys();
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
		}

		public PinYinOrBiHuaVectors getPinYinOrBiHuaVectors()
		{
			return pinYinOrBiHuaVectors;
		}

		public void setPinYinOrBiHuaVectors(PinYinOrBiHuaVectors pinYinOrBiHuaVectors)
		{
			this.pinYinOrBiHuaVectors = pinYinOrBiHuaVectors;
		}

		public virtual PinYinOrBiHuaVectors getPyVectorsClone()
		{
			return null;
		}

		public Keys getKeys()
		{
			return keys;
		}

		public void setKeys(Keys keys)
		{
			this.keys = keys;
		}

		public virtual void clearInputInfo()
		{
			// Clears the entries and middlePY but leaves Keys and the status untouched.
			pinYinOrBiHuaVectors.clear();
			middlePY = null;
		}

		public Boolean isHavingPinYins()
		{
			return pinYinOrBiHuaVectors.size() > 0;
		}

		public IBiHuaFilter getFisrtZiFilter()
		{
			try
			{
				// The stroke entries are read as the last BiHuaCounter entries. For example, with
				// 5 entries and a counter of 3, entries 2 and 3 make the filter. A counter of 1
				// uses one entry, and a counter of 0 gives no filter.
				int BiHuaCounter = pinYinOrBiHuaVectors.getBiHuaCounter();
				if (BiHuaCounter == 0)
				{
					return null;
				}
				char fisrt = pinYinOrBiHuaVectors.get(pinYinOrBiHuaVectors.size() - BiHuaCounter).getBiHua().getStore();
				if (BiHuaCounter == 1)
				{
					return new BiHuaFilterImp(fisrt);
				}
				char second = pinYinOrBiHuaVectors.get(pinYinOrBiHuaVectors.size() - BiHuaCounter + 1).getBiHua().getStore();
				return new BiHuaFilterImp(fisrt, second);
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return null;
		}

		public IBiHuaFilter getLastZiFilter()
		{
			try
			{
				int BiHuaCounter = pinYinOrBiHuaVectors.getBiHuaCounter();
				// Needs at least three stroke entries, so that it never overlaps the two used by
				// the first filter. With a counter of 3 only the final entry is used; with more,
				// the last two are used. For example, 4 entries that are all strokes give a first
				// filter from entries 0 and 1 and a last filter from entries 2 and 3.
				if (BiHuaCounter <= 2)
				{
					return null;
				}
				char last = pinYinOrBiHuaVectors.get(pinYinOrBiHuaVectors.size() - 1).getBiHua().getStore();
				if (BiHuaCounter == 3)
				{
					return new BiHuaFilterImp(last);
				}
				return new BiHuaFilterImp(pinYinOrBiHuaVectors.get(pinYinOrBiHuaVectors.size() - 2).getBiHua().getStore(), last);
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return null;
		}

		public async void inputBiHuaStruture(UnitStructure biHua)
		{
			try
			{
				// Words are refreshed only when the vectors accept the stroke. As an async void
				// method, its errors stay inside this try.
				var ret = getPinYinOrBiHuaVectors().inputBiHuaStruture(biHua);
				if (ret)
				{
					await putSomeWordsToPool();
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
		}
	}
}
