/*
 * Keeps the sequence of pinyin syllables and stroke (BiHua) units an input method is composing,
 * with an edit Index that either points at a unit or equals size() to mean the append position.
 * Pinyin keys enter through inputShengMuStructure and inputYunMuStructure, stroke keys through
 * inputBiHuaStruture, and each picks an insert or an append routine by comparing Index with
 * size(). Before a pinyin edit, copyForPrepositionPath snapshots the state into
 * TempForPrepositionPath. checkPrepositionPathInput then rebuilds PrepositionPath from that
 * snapshot plus a path initial and final. getVectorForQuery, getCurrentPinYinInfo and clearTemp
 * use that alternate list when it is enabled and present. A static history list, shared by every
 * instance, keeps units cut from the head so popFromHistory can put them back, and most methods
 * report exceptions instead of throwing them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using static FenroRa.PYInformation;

namespace LorreTia {
	public class PinYinOrBiHuaVectors {
		/// <summary>
		/// 最大历史数目
		/// </summary>
		private const int MAX_HISTORY = 8;

		/// <summary>
		/// Tag passed to SHDebug.Instance.write when the preposition path state is logged.
		/// </summary>
		public static readonly string TAG = typeof(PinYinOrBiHuaVectors).Name;

		/// <summary>
		/// 后一个PY删除Head中的数据，前一个则在后面附加词数
		/// </summary>
		static List<PYHistory> historyPY = new List<PYHistory>();

		/// <summary>
		/// One history record: the units removed from the head and a word count. Because it is a
		/// struct, a record read out of historyPY is a copy, so a change made to it only takes
		/// effect once it is written back into the list, as appandToLastHistory does.
		/// </summary>
		public struct PYHistory {
			/// <summary>
			/// Starts as the count requested from removeFromHead, which can be larger than the
			/// number of units actually stored; appandToLastHistory adds to it.
			/// </summary>
			int num;
			/// <summary>
			/// Removed units kept in their original front-to-back order; popFromHistory reinserts
			/// them from this list.
			/// </summary>
			List<FenroRa.IPinyinOrBiHua> headPyVector;

			public PYHistory(List<FenroRa.IPinyinOrBiHua> headPyVector, int num) {
				this.headPyVector = headPyVector;
				this.num = num;
			}
			internal FenroRa.IPinyinOrBiHua getPY(int i) {
				return this.headPyVector[i];
			}

			internal int getPYNumber() {
				return this.headPyVector.Count;
			}

			internal int getWordNumber() {
				return this.num;
			}

			/// <summary>
			/// Changes only this struct value; the caller must store the struct back for the
			/// history to see the new count.
			/// </summary>
			internal void AppendWordNumber(int lenght) {
				this.num += lenght;
			}
		}

		/// <summary>
		/// Set by setIndex when the cursor is on a Pinyin inside the sequence, and cleared by every
		/// edit; toStringAccordFocusSub then cuts the string at the cursor.
		/// </summary>
		private bool focusSub = false;
		/// <summary>
		/// Kept in 0..size(); the value size() is the append position, not a unit.
		/// </summary>
		private int _index = 0;
		int Index {
			get { return _index; }
			set { _index = value; }
		}

		private bool isEnablePrepositionPath = false;
		/// <summary>
		/// 是否启用前置符号路径。
		/// 该选用和用户选项共同决定前置符号路径是否起作用。
		/// </summary>
		public bool IsEnablePrepositionPath {
			// The stored flag alone is not enough: authorization must pass and the user setting
			// must be on, and a missing AppSet instance counts as the setting being on. The setter
			// stores only the flag, so reading the property can return false even after true was
			// assigned.
			get => isEnablePrepositionPath && FenroRa.Authorizer.IsAuthorize() && (
				FenroRa.AppSet.Instance?.getBoolean(FenroRa.ParameterPool.IS_USE_PREPOSITION_PATH) ?? true);
			set => isEnablePrepositionPath = value;
		}

		/// <summary>
		/// Snapshot of the state before the first pinyin edit since the last clearTemp. It is taken
		/// only while this is null, so later edits keep building the path from the same earlier
		/// state.
		/// </summary>
		private PinYinOrBiHuaVectors TempForPrepositionPath;
		/// <summary>
		/// Alternate sequence built by checkPrepositionPathInput from a copy of the snapshot;
		/// queries read it in place of vector when the path is enabled and the handler reports one.
		/// </summary>
		private PinYinOrBiHuaVectors PrepositionPath;

		/// <summary>
		/// Initial and final parked during insert-mode edits so a later key can reuse them when it
		/// fits; clearTemp resets both to empty.
		/// </summary>
		FenroRa.UnitStructure shengMuForTemp = empty;
		FenroRa.UnitStructure yunMuForTemp = empty;

		public IMEStatus Status { get { return this.status; } }
		IMEStatus status = new IMEStatus();
		public bool isThisStatus(int status) { return this.status.getStatus() == status; }
		internal void setStatus(int status) { this.status.setStatus(status); }

		/// <summary>
		/// 当前拼音串容器
		/// </summary>
		private List<FenroRa.IPinyinOrBiHua> vector = new List<FenroRa.IPinyinOrBiHua>();

		/// <summary>
		/// Clone of the unit at the cursor, or of the last unit, taken with the snapshot, plus
		/// whether the cursor was inside the sequence. GetPathPinyinBuffer reads it when the
		/// handler has no buffer yet.
		/// </summary>
		FenroRa.PrepositionPath.ConditionPinyin ReservePinyin
			= new FenroRa.PrepositionPath.ConditionPinyin {
			Pinyin = null,
			IsMiddleIndex = false
		};

		public PinYinOrBiHuaVectors() { 
			// 默认初始化为4
			try {
				// Starts with an empty list whose capacity is 4; Index stays 0, which equals
				// size() and so is the append position.
				setVector(new List<FenroRa.IPinyinOrBiHua>(4));
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}

		/// <summary>
		/// c#中这个不能作为一个构造器使用，必须重写Clone()
		/// </summary>
		/// <param name="pinYinOrBiHuaVectors"></param>
		public PinYinOrBiHuaVectors(PinYinOrBiHuaVectors pinYinOrBiHuaVectors) {
			try {
				// Each unit is cloned, so edits to this copy's units leave the source's units
				// unchanged.
				setVector(pinYinOrBiHuaVectors.getPYVectoersClone());
				this.focusSub = pinYinOrBiHuaVectors.focusSub;
				this.Index = pinYinOrBiHuaVectors.Index;
				if ( pinYinOrBiHuaVectors.TempForPrepositionPath != null) {
					this.TempForPrepositionPath = pinYinOrBiHuaVectors.TempForPrepositionPath.Copy();
				}
				// The path list is shared by reference, while the snapshot above is copied in
				// depth; status and ReservePinyin are not copied, so the new object gets a fresh
				// IMEStatus.
				this.PrepositionPath = pinYinOrBiHuaVectors.PrepositionPath;
				// The source's getter value is stored, so the copy's flag is false when
				// authorization or the user setting was off at copy time.
				this.IsEnablePrepositionPath = pinYinOrBiHuaVectors.IsEnablePrepositionPath;
				this.shengMuForTemp = pinYinOrBiHuaVectors.shengMuForTemp;
				this.yunMuForTemp = pinYinOrBiHuaVectors.yunMuForTemp;
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}

		public void setLiHua() {
			int operateIndex = this.getOperateIndex();
			// On an empty list the operate index is -1, so nothing is marked.
			if (operateIndex >= 0 && operateIndex < this.vector.Count) {
				this.vector[operateIndex].isLiHuaInput = true;
			}
		}

		public PinYinOrBiHuaVectors Copy() {
			return new PinYinOrBiHuaVectors(this);
		}

		public PinYinOrBiHuaVectors CopyByIndex(int inputIndex) {
			// An index outside 0..size()-1, the append position included, gives a full copy
			// instead of a cut.
			if (inputIndex < 0 || inputIndex >= this.size()) {
				return this.Copy();
			}
			PinYinOrBiHuaVectors copy = new PinYinOrBiHuaVectors();
			for (int index = 0; index <= inputIndex; index++) {
				// Units 0..inputIndex are shared with this object, not cloned. For example, with 4
				// units and inputIndex 1, the copy holds units 0 and 1 and its Index is 1, which
				// points at its last unit rather than at its append position.
				copy.vector.Add(this.vector[index]);
			}

			if (this.TempForPrepositionPath != null) {
				copy.TempForPrepositionPath = this.TempForPrepositionPath.CopyByIndex(inputIndex);
			}
			if (this.PrepositionPath != null) {
				copy.PrepositionPath = this.PrepositionPath.CopyByIndex(inputIndex);
			}

			copy.focusSub = this.focusSub;
			// The cursor ends on the last kept unit, so the copy starts in insert mode on that
			// unit.
			copy.Index = inputIndex;
			copy.IsEnablePrepositionPath = this.IsEnablePrepositionPath;
			copy.shengMuForTemp = this.shengMuForTemp;
			copy.yunMuForTemp = this.yunMuForTemp;

			return copy;
		}

		public PinYinOrBiHuaVectors CopyByIndex() {
			// When Index is at the append position it is out of range, so this returns a full
			// Copy.
			return this.CopyByIndex(this.Index);
		}

		public static void appandToLastHistory(int lenght) {
			try {
				// With an empty history, indexing at Count-1 throws, and the exception is reported
				// rather than raised.
				PYHistory lastHistory = PinYinOrBiHuaVectors.historyPY[PinYinOrBiHuaVectors.historyPY.Count-1];
				lastHistory.AppendWordNumber(lenght);
				PinYinOrBiHuaVectors.historyPY[PinYinOrBiHuaVectors.historyPY.Count-1] = lastHistory;
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}

		public List<FenroRa.IPinyinOrBiHua> getPYVectoersClone() {
			try {
				List<FenroRa.IPinyinOrBiHua> newPyVector = new List<FenroRa.IPinyinOrBiHua>();
				foreach (FenroRa.IPinyinOrBiHua item in vector) {
					// A unit that does not implement ICloneable yields null from the cast, the
					// Clone call throws, and the whole clone is replaced by an empty list.
					newPyVector.Add((FenroRa.IPinyinOrBiHua)(item as ICloneable).Clone());
				}
				return newPyVector;
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
			return new List<FenroRa.IPinyinOrBiHua>();
		}

		private void setIsFocusSub(bool isFocus) {
			try {
				this.focusSub = isFocus;
				// The virtual hook runs on every focus change, clearing included, so a subclass
				// can follow each one.
				this.onSetFocusSub();
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}

		protected virtual void onSetFocusSub() {
		}

		public bool isFocusSub() {
			return this.focusSub;
		}

		/// <summary>
		/// 解析出有特定速度的拼音写法
		/// <para>例如对于词组 dianzi 有如下形式的写法 diz i dianz zi，但该函数仅接收 diz i 和 dianz zi形式的写法</para>
		/// </summary>
		/// <param name="wordShengAndYun"></param>
		/// <param name="speString"></param>
		/// <returns></returns>
		public string getSpecialString(string wordShengAndYun, string speString) {
			// Both strings hold every initial first and every final after them, in two halves of
			// equal length, and a '0' in speString matches any character. Up to min(size(), word
			// length) positions are compared, and the compared part of the pattern is returned
			// only if it contains a '0'; otherwise the result is null. For example, with word
			// "abcd", pattern "a0c0" and 2 typed units: position 0 matches a/c, position 1 is
			// wildcard, and the result is "a0c0".
			string result = null;
			try {
				// Half the length is the number of characters in the word, because each character
				// contributes one initial and one final.
				int wordLength = wordShengAndYun.Length / 2;
				int compareLength = (this.size() < wordLength) ? this.size() : wordLength;
				// When only one unit is typed but the word has more characters, no partial match
				// is offered.
				if (compareLength == 1 && wordLength > 1) {
					return null;
				}
				int speLength = speString.Length / 2;
				StringBuilder shengBuilder = new StringBuilder();
				StringBuilder yunBuilder = new StringBuilder();
				for (int i = 0; i < compareLength; i++) {
					char speSheng = speString[i];
					char speYun = speString[i + speLength];
					char wordSheng = wordShengAndYun[i];
					char wordYun = wordShengAndYun[i + wordLength];
					// A non-wildcard pattern character must match the word exactly, on the initial
					// side and on the final side alike.
					if (((speSheng != '0') && (speSheng != wordSheng)) || ((speYun != '0') && (speYun != wordYun))) {
						return null;
					}
					shengBuilder.Append(speSheng);
					yunBuilder.Append(speYun);
				}
				result = shengBuilder.Append(yunBuilder).ToString();
				// A pattern with no wildcard among the compared positions is not special, so null
				// is returned; if an index exception was caught earlier, result is still null.
				if (!result.Contains("0")) {
					return null;
				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
			return result;
		}

		internal FenroRa.IPinyinOrBiHua getCurrentIndexPointing() {
			// 当index指向为null时，将获取不到PY，无论如何都将返回null
			if (isIndexPointToNull()) {
				return null;
			}
			return getVector()[this.Index];
		}

		public bool add(FenroRa.IPinyinOrBiHua pinyinOrBiHua) {
			try {
				this.getVector().Add(pinyinOrBiHua);

				// 假如index在end位置，那就需要把他向后移，指向新加入的这个位置
				if (this.Index < this.size()) {
					// Index is at most the old size, so after the append it is below the new size
					// and moves to the new size. An add therefore leaves the cursor at the append
					// position even if it pointed inside the sequence.
					this.Index = this.size();
				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
			// Returns true even when the add threw and was reported.
			return true;
		}

		/// <summary>
		/// 附加声母，声母的位置必然在字母的位置，可能在声母的位置也可能不在声母的位置
		/// </summary>
		/// <param name="shengMu"></param>
		internal void AppendShengMuStructure(FenroRa.UnitStructure shengMu) {
			// Attaches an initial at the end. When typing is under way and units exist, the
			// initial replaces the last unit's initial, and that unit's final is kept only if it
			// suits the new initial. Under status value 4, the ShengToYun flag clears the final
			// first, and the Combine flag makes a new unit instead. Otherwise a new unit with no
			// final is started. Exceptions here are dropped without being reported.
			try {
				// 当键入状态且向量长度大于0时才进入此分支
				if (this.status.isInputing() && this.vector.Count > 0) {
					FenroRa.IPinyinOrBiHua lastPY = this.vector[this.vector.Count - 1];
					// v系字母只和有指代的声母进行检查，其他情况（如aizh，或vsh，或zha）直接附加并设置为l即可
					if (this.status.getStatus() == 4) {
						//检查“A”之后的韵母是否符合“a”，如果不符合则需删除韵母
						//本情况f和a中间不必然有韵母，如fan，fen。但是如果f和a之间没有韵母，那么a必然是声母（在y被解读为声母的情况下，也可是韵母）
						if (this.status.isShengToYun()) {
							lastPY.setYunMu(FenroRa.PYInformation.empty);
							this.status.setIsShengToYun(false);
						}
						// The Combine flag is consumed here, so only the next initial after a
						// combine starts a new unit.
						if (status.isCombine()) {
							this.add(FenroRa.Pinyin.Obtain(shengMu, FenroRa.PYInformation.empty));
							this.status.setIsCombine(false);
						} else {
							lastPY.setShengMu(shengMu);
						}
					} else {
						//所有声母输入后都必然直接附加在上一个PY的声母位置
						if (!FenroRa.PYInformation.isYunSuitSheng(shengMu, lastPY.getYunMu())) {
							//检查合法性，声母是否能够和韵母组成PY，不能组成则删除韵母
							lastPY.setYunMu(FenroRa.PYInformation.empty);
						}
						lastPY.setShengMu(shengMu);
					}
				} else {
					// First initial of a run: a fresh unit with an empty final, and the status
					// switches to typing so that later initials go into this unit.
					this.add(FenroRa.Pinyin.Obtain(shengMu, FenroRa.PYInformation.empty));
					this.status.setIsInputing(true);
				}
			} catch (Exception)
			{
			}
		}

		/// <summary>
		/// 必须步进到韵母状态的方法
		/// </summary>
		/// <param name="keySize"></param>
		/// <param name="yunMu"></param>
		private void AppendYunMuStructure(int keySize, FenroRa.UnitStructure yunMu) {
			// Attaches a final at the end. Under status value 4 with a two-key final, it either
			// strips the last unit's initial, when the unit before already has a final, or drops
			// the last unit and hangs the final on the new last unit, or on a fresh one. Otherwise
			// the final goes to the last unit while typing, or to the last unit when that unit has
			// no final, or to a new unit. Afterwards the Combine flag is set from
			// checkIsYunSuitSheng.
			try {
				// Stays null on an empty list; the typing branch then indexes through null, and
				// the exception is reported.
				FenroRa.IPinyinOrBiHua lastPY = null;
				if (this.getVector().Count > 0) {
					lastPY = this.getVector()[this.getVector().Count - 1];
				}
				//y解释为声母，y和a的输入，组成ya，但是yi由于在字典里z不接y，所以被标为韵母
				if (this.status.getStatus() == 4 && keySize == 2) {
					if (!status.isShengToYun()) {
						//yi或yea，需要分析是否y和a之间有分割符
						if (this.getVector().Count > 1 && !vector[vector.Count - 2].getYunMu().Equals(empty)) {
							// hk'ya = h a'ya
							//此时前一个py必然已经有韵母，所以y必然被解释为韵母，所以此处y需要去掉
							lastPY.setShengMu(empty);
							//导致本方法的v类标识符出现可前数第二个位置符合组词规范，
							//则退回这个状态，让目前已经有声母的这个位置的带有y的pinyin向韵母状态进行转移
							lastPY.setYunMu(yunMu);
						} else {
							//先删除这个状态的PY
							this.remove();
							// remove() at the append position takes out the last unit, so the unit
							// read above is gone, and the new last unit has to be read again.
							lastPY = null;
							if (this.getVector().Count > 0) {
								//此时不能转包到之前视图层已经删除的那个PY，需要行合并
								lastPY = this.getVector()[this.getVector().Count - 1];
							}
							//状态转包，准备转移到韵母状态
							if (lastPY != null) {
								// ya = h+a ， san = s+a 组合的情况
								this.status.setIsCombine(true);
								//前一个不为null，表示这个p前一个p已声母是正常（或算作正常）的声母，只需附加韵母
								lastPY.setYunMu(yunMu);
							} else {
								lastPY = FenroRa.Pinyin.Obtain(empty, yunMu);
								this.add(lastPY);
							}
						}
						// Records that the status-4 final has been placed, so the next final only
						// replaces it and the next initial clears it.
						this.status.setIsShengToYun(true);
						this.status.setIsInputing(true);
					} else {
						lastPY.setYunMu(yunMu);
					}
				} else {
					// While typing, the last unit already holds the initial, so only its final is
					// set.
					if (this.status.isInputing() == true) {
						//正常情况，最后一个PY已经确定为声母，附加韵母即可
						lastPY.setYunMu(yunMu);
					} else {
						// ya = h+a ， san = s+a 组合的情况
						//排除这种情况后，其他情况均需要合并
						//合并：校验前一个和后一个能否组成正确的py，ya在校验之前就已经排除了
						if (lastPY != null) {
							//非空时检验属于组合情况
							if (lastPY.getYunMu().Equals(empty)) {
								// ya = h+a ， san = s+a 组合的情况
								//只要韵母为空就表示可以附加，因为PY的声母有且只有一个
								lastPY.setYunMu(yunMu);
							} else {
								lastPY = FenroRa.Pinyin.Obtain(empty, yunMu);
								this.add(lastPY);
							}
						} else {
							lastPY = FenroRa.Pinyin.Obtain(empty, yunMu);
							this.add(lastPY);
						}
						this.status.setIsInputing(true);
					}
				}
				//后一个为声母，前一个为韵母，是否能组合
				this.status.setIsCombine(this.checkIsYunSuitSheng(lastPY));
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}

		/// <summary>
		/// 这个方法会对末尾PinYin检查，成功则转移，失败则将韵母转移到声母
		/// </summary>
		/// <param name="lastPY"></param>
		/// <returns>若有转移则返回true</returns>
		private bool checkIsYunSuitSheng(FenroRa.IPinyinOrBiHua lastPY) {
			// Checks the final just placed. If it does not suit the unit's initial, the final
			// moves into a new initial-less unit and the old unit keeps only its initial; the
			// result is false. If it suits, the unit has no initial, and the previous unit has no
			// final but an initial that suits it, the final merges into the previous unit, the
			// last unit is removed, and the result is true.
			try {
				if (!FenroRa.PYInformation.isYunSuitSheng(lastPY.getShengMu(), lastPY.getYunMu())) {
					// The final is read for the new unit before it is cleared on the old one;
					// reversing these two lines would move an empty final.
					this.add(FenroRa.Pinyin.Obtain(empty, lastPY.getYunMu()));
					lastPY.setYunMu(empty);
					return false;
				}
				if (this.getVector().Count > 1) {
					FenroRa.IPinyinOrBiHua secondLastPy = this.getVector()[this.getVector().Count - 2];
					if (secondLastPy.getYunMu().Equals(empty)) {
						//从倒数第二个开始，如zhonghu
						if (lastPY.getShengMu().Equals(empty) && FenroRa.PYInformation.isYunSuitSheng(secondLastPy.getShengMu(), lastPY.getYunMu())) {
							//巧的是a这种完整韵母情况（前一个韵母位置被移动到了后面）在e被删除情况（e被移到了前面）下可以被合并
							//假如不加e转化为韵母的情况，那么删除a-1也就是shuan-1，拼音编码0变为shua-1
							secondLastPy.setYunMu(lastPY.getYunMu());
							// Callers reach this in append mode, where Index equals size(), so
							// remove() takes out the last unit, the one just emptied by the merge.
							this.remove();
							return true;
						}
					}
				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
			return false;
		}

		/// <summary>
		/// 清空算法
		/// </summary>
		public void clear() {
			try {
				// Index 0 equals the size of the emptied list, so the cursor is at the append
				// position.
				getVector().Clear();
				//保留缓存值
				Index = 0;
				// Runs after the list is emptied; when the preposition path is enabled and
				// present, clearTemp can replace the emptied list with the path's list and move
				// Index to its end.
				clearTemp();
				setIsFocusSub(false);
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}

		/// <summary>
		/// 删除操作
		/// </summary>
		/// <returns></returns>
		public bool delete() {
			// Edits the unit at the cursor, or the last unit at the append position. Only when the
			// unit's own delete() returns true is the unit removed and the cursor sent to the end.
			try {
				//删除后肯定会改变拼音，所以需要返回拼音
				setIsFocusSub(false);
				if (this.getVector().Count > 0) {
					int operateIndex = this.getOperateIndex();
					if (this.getVector()[operateIndex].delete()) {
						this.remove(operateIndex);
						Index = this.size();
					}
					// True whenever there was a unit to act on, whether or not it was removed.
					return true;
				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
			return false;
		}

		public void deleteOnePinyin() {
			// Removes the whole unit at the cursor, or the last unit, and returns the cursor to
			// the append position.
			try {
				//删除后肯定会改变拼音，所以需要返回拼音
				setIsFocusSub(false);
				if (this.getVector().Count > 0) {
					int operateIndex = this.getOperateIndex();
					// The list is known to be non-empty here, so the operate index is a valid
					// position.
					this.remove(operateIndex);
					Index = this.size();
				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}

		internal void deleteOneLetterFromPinyin() {
			// Like delete(), but the unit is asked to drop a single letter, and it is removed only
			// when deleteOneLetter() returns true.
			try {
				//删除后肯定会改变拼音，所以需要返回拼音
				setIsFocusSub(false);
				if (this.getVector().Count > 0) {
					int operateIndex = this.getOperateIndex();
					if (this.getVector()[operateIndex].deleteOneLetter()) {
						this.remove(operateIndex);
						Index = this.size();
					}
				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}

		/// <summary>
		/// 检查编辑指针的合法性，不合法时获取添加指针位置（链表最后）
		/// </summary>
		/// <returns></returns>
		private int getOperateIndex() {
			// Returns Index when it is on a unit and the last unit's position otherwise; for an
			// empty list that is -1, and callers either check Count first or let the indexing fail
			// into their catch.
			int location = 0;
			try {
				if (this.Index >= 0 && this.Index < this.size()) {
					location = this.Index;
				} else {
					location = this.getVector().Count - 1;
				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}

			return location;
		}

		public int getIndex() {
			return this.Index;
		}

		public bool isIndexPointToNull() {
			// True at the append position, where no unit is under the cursor.
			return this.Index == this.size();
		}

		/// <summary>
		/// Moves the cursor and recomputes focus. Values outside 0..size() are ignored silently.
		/// Focus is off at the append position or on a BiHua unit, and on for a Pinyin inside the
		/// sequence; with 3 pinyin units, setIndex(1) turns focus on and setIndex(3) turns it off.
		/// </summary>
		public void setIndex(int index) {
			try {
				//因为index是为了编辑而用到的，边界情况是size+1,表示指向了尾部的下一个位置，所以采用>而非>=
				if (index < 0 || index > this.getVector().Count) {
					return;
				}

				this.Index = index;
				//当两种情况：场景一：指向于完整的Pinyin，如“a”。场景二：指向于空白
				if ((this.get(this.getOperateIndex()) is BiHua) || index == this.size()) {
					this.setIsFocusSub(false);
				} else {
					this.setIsFocusSub(true);
				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}

		public void clearFocusSub() {
			try {
				// Sends the cursor to the append position, so later input appends instead of
				// inserting.
				this.Index = (this.getVector().Count);
				this.setIsFocusSub(false);
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}

		/// <summary>
		/// Pinyin插入状态下附加声母，
		/// </summary>
		/// <param name="shengMu"></param>
		internal void insertShengMuStructure(FenroRa.UnitStructure shengMu) {
			// Sets an initial on the unit under the cursor; callers guarantee Index is below
			// size(), so the index here is valid.
			try {
				// The edited unit loses its LiHua mark.
				FenroRa.IPinyinOrBiHua lastPY = this.getVector()[this.Index];

				lastPY.isLiHuaInput = false;

				if (this.status.getStatus() == 4) {
					//首次如果前一个shengMuForTest
					if ((this.getShengMuForTemp().Equals(empty) && this.yunMuForTemp.Equals(empty))) {
						// Under status value 4, the unit's original initial and final are
						// remembered on the first edit only, so each later initial is tested
						// against the original final rather than the one already cleared.
						this.yunMuForTemp = lastPY.getYunMu();
						this.setShengMuForTemp(lastPY.getShengMu());
					}
					// The remembered final is restored when it suits the new initial and dropped
					// otherwise.
					if (!FenroRa.PYInformation.isYunSuitSheng(shengMu, this.yunMuForTemp)) {
						lastPY.setYunMu(empty);
					} else {
						lastPY.setYunMu(this.yunMuForTemp);
					}
					lastPY.setShengMu(shengMu);
				} else {
					//如果当前为空空串且存在服用韵母，就决定要不要复用
					if (!this.yunMuForTemp.Equals(empty)) {
						// A parked final is reused only when the unit now has no final and the
						// final suits the new initial; it is then cleared so it cannot be used
						// twice.
						if (lastPY.getYunMu().Equals(empty) && FenroRa.PYInformation.isYunSuitSheng(shengMu, this.yunMuForTemp)) {
							lastPY.setYunMu(this.yunMuForTemp);
							this.yunMuForTemp = empty;//复用后清空，防止错误复用
						}
					} else
					  {
						//这行代表不能复用且当前非空，那就把当前缓存替换为当前，并替换为空串
						if (!FenroRa.PYInformation.isYunSuitSheng(shengMu, lastPY.getYunMu())) {
							// With nothing parked, a final that does not suit the new initial is
							// parked and cleared. For example, with final F under initial A and a
							// new initial B that F does not suit, F is parked; a later initial C
							// that F suits restores F.
							this.yunMuForTemp = lastPY.getYunMu();     //将当前挤到临时变量中
							lastPY.setYunMu(empty); //将当前替换为空
						}
					}
					lastPY.setShengMu(shengMu);
				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}

		/// <summary>
		/// PinYin插入状态下附加韵母
		/// </summary>
		/// <param name="yunMu"></param>
		private void insertYunMuStructure(FenroRa.UnitStructure yunMu) {
			// Mirror of insertShengMuStructure for a final at the cursor: the unit's initial is
			// kept, restored from the parked initial, or parked, depending on whether it suits the
			// new final.
			try {
				FenroRa.IPinyinOrBiHua lastPY = this.getVector()[this.Index];
				//分析：yun+sheng是必然不存在的，所以shengMu如果可以复用，那么要么当前yunMuForTest必然已经在编辑了或者在头部已经声母有了，不会存在yun带sheng的情况

				if (this.status.getStatus() == 4) {
					// Under status value 4, the parked initial is used when it suits the new
					// final, and the initial is cleared otherwise.
					if (!FenroRa.PYInformation.isYunSuitSheng(this.getShengMuForTemp(), yunMu)) {
						lastPY.setShengMu(empty);
					} else {
						lastPY.setShengMu(this.getShengMuForTemp());
					}
					lastPY.setYunMu(yunMu);
				} else {
					//如果当前为空空串且存在服用声母，就决定要不要复用
					if (!this.getShengMuForTemp().Equals(empty)) {
						// A parked initial is put back only into a unit that has no initial, and
						// only when it suits the final; it is then cleared.
						if (FenroRa.PYInformation.isYunSuitSheng(this.getShengMuForTemp(), yunMu)) {
							if (lastPY.getShengMu().Equals(empty)) {
								lastPY.setShengMu(this.getShengMuForTemp());
								this.setShengMuForTemp(empty);
							}
						}
					} else {
						// With nothing parked, an initial that does not suit the new final is
						// moved into the parked slot.
						if (!FenroRa.PYInformation.isYunSuitSheng(lastPY.getShengMu(), yunMu)) {
							this.setShengMuForTemp(lastPY.getShengMu());
							lastPY.setShengMu(empty);
						}
					}
					lastPY.setYunMu(yunMu);
				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}

		/// <summary>
		/// 当有新的正常情况的输入之后，需要执行的方法，目前执行的逻辑如下：
		/// 1.所有正常情况输入均会调用此方法
		/// 2.所有正常情况输入之后此方法执行完毕，然后才会输入字母
		/// 3.属于非正常输入情况不会调用此方法
		/// </summary>
		private void whenHaveNewInput() {
			try {
				// Every input path clears focus before it edits, so toStringAccordFocusSub falls
				// back to the full string.
				this.setIsFocusSub(false);
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}

		/// <summary>
		/// 移除当前的PinYin
		/// </summary>
		public void remove() {
			try {
				if (this.Index == this.size()) {
					// At the append position the last unit is removed and Index is decremented, so
					// it still equals size(); this branch does not go through remove(int) and does
					// not touch focus.
					getVector().RemoveAt(--Index);
				} else {
					remove(this.Index);
				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}

		public void remove(int location) {
			try {
				this.setIsFocusSub(false);
				this.getVector().RemoveAt(location);
				// A cursor after the removed unit shifts down and stays on the same unit; a cursor
				// on it or before it jumps to the end. For example, with 5 units and Index 3,
				// remove(1) gives Index 2, while remove(3) or remove(4) gives Index 4, the new
				// size.
				if (this.Index > location) {
					this.Index--;
				} else {
					this.Index = this.getVector().Count;
				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}

		public void pyClone() {
			try {
				if (this.Index == this.size()) {
					return;
				}
				FenroRa.IPinyinOrBiHua pinyin = this.getVector()[this.Index];
				// A new Pinyin built from the cursor unit's initial and final is inserted at the
				// cursor, so Index now points at the new unit and the original moves one place
				// right.
				this.getVector().Insert(this.Index, FenroRa.Pinyin.Obtain(pinyin.getShengMu(), pinyin.getYunMu()));
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}

		public void goAHead() {
			try {
				// Has no effect at the first unit or at the append position, because no pair
				// exists there to swap.
				if (this.Index == 0 || this.Index == this.size()) {
					return;
				}
				FenroRa.IPinyinOrBiHua back = this.getVector()[this.Index];
				FenroRa.IPinyinOrBiHua front = this.getVector()[this.Index - 1];

				// Only units of the same runtime type swap places, so a Pinyin never trades places
				// with a BiHua.
				if (!back.GetType().Name.Equals(front.GetType().Name)) {
					return;
				}

				// After the swap the cursor follows the moved unit one place to the left.
				this.getVector()[this.Index] = front;
				this.getVector()[--this.Index] = back;
				setIsFocusSub(false);
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}

		public int size() {
			return this.getVector().Count;
		}

		public override string ToString() {
			return this.getString(this.size());
		}

		public string toStringAccordFocusSub() {
			try {
				if (this.isFocusSub()) {
					return this.getString(this.getIndex());
				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
			return this.ToString();
		}


		private string getString(int index) {
			StringBuilder result = new StringBuilder();
			try {
				// The append position means all units; any other index means the units up to and
				// including it. For example, with 3 units and index 1, two units are joined as
				// "X'Y", each written as initial name followed by final name.
				int newlen = index == this.size() ? index : index + 1;
				for (int i = 0; i < newlen; i++) {
					FenroRa.IPinyinOrBiHua py = this.getVector()[i];
					if (i != 0) {
						result.Append("'");
					}
					// An index past size() makes the indexing throw; the exception is reported and
					// the part built so far is returned.
					result.Append(py.getShengMu().name).Append(py.getYunMu().name);

				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
			return result.ToString();
		}

		public string toStringWithoutFormat() {
			StringBuilder result = new StringBuilder();

			try {
				for (int i = 0; i < this.vector.Count; i++) {
					// Concatenates each unit's original string with no separator, unlike ToString.
					result.Append(this.vector[i].getOriginString());
				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
			return result.ToString();
		}

		internal string getBiHuaInput() {
			StringBuilder result = new StringBuilder();
			foreach (var item in getVector()) {
				if (item is BiHua) {
					// Only BiHua units count, each written as the integer value of its stroke
					// store, so Pinyin units leave no trace.
					result.Append((int)(item.getBiHua().store));
				}
			}
			return result.ToString();
		}

		public void clearTemp() {
			try {
				// Parked initial and final are reset first, so insert-mode reuse does not carry
				// over into the next run.
				this.setShengMuForTemp(FenroRa.PYInformation.empty);
				this.yunMuForTemp = FenroRa.PYInformation.empty;
				if (IsEnablePrepositionPath && IsHasPrepositionPath) {
					List<FenroRa.IPinyinOrBiHua> vector = PrepositionPath.getVector();
					// Index is moved to the path list's end only when the lengths differ; with
					// equal lengths the cursor stays where it was.
					if (this.vector.Count != vector.Count) {
						Index = vector.Count;
					}
					// The path's list object itself is adopted, not a copy, so this object and
					// PrepositionPath share one list afterwards.
					this.vector = vector;
				}
				// Dropping the snapshot lets the next pinyin edit take a new one.
				this.TempForPrepositionPath = null;
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}

		/// <summary>
		/// Evaluating this calls GetPathPinyinBuffer, which can compute a buffer and store it in
		/// the shared handler.
		/// </summary>
		bool IsHasPrepositionPath => GetPathPinyinBuffer().PrepositionPathPinyin.IsNotNull;

		FenroRa.PrepositionPath.PathPinyinBuffer GetPathPinyinBuffer() {
			FenroRa.PrepositionPath.PrepositionPathHandler pathHandler
				= FenroRa.PrepositionPath.PrepositionPathHandler.Instance;
			// A buffer already held by the handler wins, so ReservePinyin is consulted only when
			// none is stored.
			if (pathHandler.IsPathPinyinBuffer) {
				return pathHandler.GetPathPinyinBuffer();
			}

			FenroRa.IPinyinOrBiHua pinyin = ReservePinyin.Pinyin;
			FenroRa.PrepositionPath.PathPinyinBuffer pathPinyinBuffer = null;
			if (pinyin != null) {
				FenroRa.UnitStructure shengMu = pinyin.getShengMu();
				FenroRa.UnitStructure yunMu = pinyin.getYunMu();
				FenroRa.PrepositionPath.PrepositionPathPinyin temp;
				//这两个if都不要动，不然不知道还会发生什么意料外的事情。
				//第一个的意义是为了可以用一个竖线做出shenme和zhemeyang这种选择

				if (shengMu.Equals(empty) && !yunMu.Equals(empty)) {
					// A unit with a final and no initial is looked up by the final's name.
					temp = pathHandler.GetPathPinyin(yunMu.getName());
					if (temp.IsNotNull) {
						pathPinyinBuffer = new FenroRa.PrepositionPath.PathPinyinBuffer(temp, true);
					}
				}
				if (pathPinyinBuffer == null && !shengMu.Equals(empty) && !yunMu.Equals(empty)) {
					// A unit with both parts is looked up by "_" plus the final's name, and that
					// result is kept only if its final suits the unit's initial.
					temp = pathHandler.GetPathPinyin("_" + yunMu.getName());
					if (temp.IsNotNull && FenroRa.PYInformation.isYunSuitSheng(shengMu, temp.YunMu)) {
						pathPinyinBuffer = new FenroRa.PrepositionPath.PathPinyinBuffer(temp, true);
					}
				}
				if (pathPinyinBuffer == null) {
					// When the cursor was inside the sequence, any unit with an initial is tried
					// by the initial's name; at the append position only an initial-only unit is
					// tried.
					if (ReservePinyin.IsMiddleIndex) {
						if (!shengMu.Equals(empty)) {
							temp = pathHandler.GetPathPinyin(shengMu.getName());
							if (temp.IsNotNull) {
								pathPinyinBuffer = new FenroRa.PrepositionPath.PathPinyinBuffer(temp, true);
							}
						}
						//此时不能加不插入的，不然，1.在sh的位置插入y变成shy，2.在sh的后面插入y形成shyq
					} else {
						if (!shengMu.Equals(empty) && yunMu.Equals(empty)) {
							temp = pathHandler.GetPathPinyin(shengMu.getName());
							if (temp.IsNotNull) {
								pathPinyinBuffer = new FenroRa.PrepositionPath.PathPinyinBuffer(temp, true);
							}
						}
					}
				}
			}
			// With no match, the lookup of an empty name is wrapped with false as the second
			// argument.
			pathPinyinBuffer = pathPinyinBuffer ?? new FenroRa.PrepositionPath.PathPinyinBuffer(pathHandler.GetPathPinyin(""), false);
			// The result is stored in the handler, so later calls reuse it while the handler
			// reports holding a buffer.
			pathHandler.SetPathPinyinBuffer(pathPinyinBuffer);

			return pathPinyinBuffer;
		}

		/// <summary>
		/// 从首部移除指定长度的元素，并将其保存起来以在下次返回时使用
		/// </summary>
		/// <param name="num"></param>
		/// <returns></returns>
		public List<FenroRa.IPinyinOrBiHua> removeFromHead(int num, bool storeToHistory = true) {
			// Takes up to num units off the front, records them in the history with the requested
			// num, then drops trailing strokes. For example, [P1,P2,P3,B1] with num 2 returns
			// [P1,P2] and leaves [P3].
			List<FenroRa.IPinyinOrBiHua> headPyVector = new List<FenroRa.IPinyinOrBiHua>(num);
			try {
				int temp = num;
				// Stops early when the list runs out, so the record can hold fewer units than num.
				while (temp-- > 0 && size() > 0) {
					headPyVector.Add(this.getVector()[0]);
					this.remove(0);
				}
				if (storeToHistory) {
					// Recording is optional, so a caller can cut units without a later
					// popFromHistory restoring them.
					this.pushToHistory(new PYHistory(headPyVector, num));
				}

				//删除到没有拼音的历史位置，直接不用算有笔画的挤到下一个组词里面
				temp = this.vector.Count;
				// Strokes are removed from the end until a non-stroke unit is met; a list made
				// only of strokes is emptied.
				while (temp-- > 0) {
					if (!(this.vector[temp] is BiHua)) {
						break;
					} else {
						this.remove(temp);
					}
				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
			return headPyVector;
		}

		public void choicePinyin(FenroRa.IPinyinOrBiHua pinyin) {
			try {
				// Null moves the cursor to the append position.
				if (pinyin == null) {
					this.setIndex(this.size());
				} else {
					// The unit is found by reference; if it is not in the list, FindIndex gives -1
					// and setIndex ignores it.
					this.setIndex(vector.FindIndex(obj => obj == pinyin));
				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}


		/// <summary>
		/// 操作历史辅助函数
		/// </summary>
		/// <param name="history"></param>
		public void pushToHistory(PYHistory history) {
			try {
				// The list is static, so records from every instance go into one history.
				PinYinOrBiHuaVectors.historyPY.Add(history);
				// Only the newest 50 records are kept; the oldest are dropped first.
				while (PinYinOrBiHuaVectors.historyPY.Count > 50) {
					PinYinOrBiHuaVectors.historyPY.RemoveAt(0);
				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}


		/// <summary>
		/// 操作历史辅助函数
		/// </summary>
		/// <returns></returns>
		public PYHistory popFromHistory() {
			// An empty history gives an empty record and leaves the list untouched.
			if (PinYinOrBiHuaVectors.historyPY.Count == 0) {
				return new PYHistory(new List<FenroRa.IPinyinOrBiHua>(), 0);
			}
			PYHistory result = PinYinOrBiHuaVectors.historyPY[PinYinOrBiHuaVectors.historyPY.Count - 1];
			try {
				PinYinOrBiHuaVectors.historyPY.RemoveAt(PinYinOrBiHuaVectors.historyPY.Count - 1);

				int number = result.getPYNumber();
				// Inserting from the last stored unit to the first, each at position 0, restores
				// the original order: record [A,B] on list [C] gives [A,B,C].
				while (number-- > 0) {
					getVector().Insert(0, result.getPY(number));
				}
				// Index moves by the number inserted, so it stays on the same unit or at the
				// append position; in the example above it goes from 1 to 3.
				Index += result.getPYNumber();

			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
			return result;
		}


		public bool isYunMuSuitNowShengMu(FenroRa.UnitStructure yunMu) {
			try {
				if (yunMu.Equals(FenroRa.UnitStructure.Null)) {
					return false;
				}
				FenroRa.IPinyinOrBiHua pinyin;
				// At the append position the last unit is checked; for example, with 3 units and
				// Index 3, unit 2 is used, and an empty list gives false.
				int tempIndex = Index == this.size() ? Index - 1 : Index;
				if (this.size() > 0 && tempIndex >= 0) {
					pinyin = get(tempIndex);
				} else {
					return false;
				}

				if (pinyin == null) {
					return false;
				}
				return FenroRa.PYInformation.isYunSuitSheng(pinyin.getShengMu(), yunMu);

			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
			return false;
		}

		public FenroRa.IPinyinOrBiHua get(int i) {
			// Out-of-range positions give null, not an exception.
			if (i < 0 || i >= this.getVector().Count) {
				return null;
			}
			return getVector()[i];
		}

		/// <summary>
		/// 为了兼容默认情况下返回的实际上延续列表，所以不用vectorForUse这种方法，
		/// 即便这样导致突然增加了一个切换，造成最后一个Pinyin不可用
		/// </summary>
		/// <returns></returns>
		private List<FenroRa.IPinyinOrBiHua> getVector() {
			 // Returns the live list; callers change this object's state through it.
			 return this.vector;
		}

		internal List<FenroRa.IPinyinOrBiHua> getVectorForQuery() {
			// Queries see the path list when it is enabled and the handler reports a path, and
			// this object's own list otherwise.
			if (IsEnablePrepositionPath && IsHasPrepositionPath) {
				return PrepositionPath.getVector();
			}
			return this.vector;
		}

		public FenroRa.CurrentPinYinInfo getCurrentPinYinInfo() {
			if (IsEnablePrepositionPath && IsHasPrepositionPath) {
				FenroRa.SHDebug.Instance.write(TAG, this.PrepositionPath?.ToString());
				// PrepositionPath is built from a snapshot whose flag is set to false, so this
				// delegated call normally takes the plain branch and does not recurse again.
				return PrepositionPath.getCurrentPinYinInfo();
			}
			return new FenroRa.CurrentPinYinInfo {
				Pinyins = getVector(),
				Index = getIndex()
			};
		}

		public void setVector(List<FenroRa.IPinyinOrBiHua> vector) {
			// Stores the reference only; the caller's list becomes this object's state.
			this.vector = vector;
		}

		public FenroRa.UnitStructure getShengMuForTemp() {
			return this.shengMuForTemp;
		}

		public void setShengMuForTemp(FenroRa.UnitStructure shengMuForTemp) {
			this.shengMuForTemp = shengMuForTemp;
		}

		/// <summary>
		/// 每次插入之前都会复制自己用作前置符号路径的汉字预测
		/// </summary>
		public void inputYunMuStructure(FenroRa.UnitStructure yunMu, int keySize) {
			try {
				if (yunMu.Equals(FenroRa.UnitStructure.Null)) {
					return;
				}
				// Ignored when the unit at the cursor, or the last unit, is not a Pinyin, so a
				// final never lands on a stroke unit.
				if (this.getVector().Count != 0 && !(this.getVector()[getOperateIndex()] is FenroRa.Pinyin)) {
					return ;
				}
				whenHaveNewInput();
				// The snapshot is taken before the edit, so the path starts from the state as it
				// was before this key.
				copyForPrepositionPath();
				if (this.getIndex() < this.size()) {
					insertYunMuStructure(yunMu);
				} else {
					AppendYunMuStructure(keySize, yunMu);
				}
				checkPrepositionPathInput();
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}


		/// <summary>
		/// 检查它们的首字母情况是否符合“前置符号路径”的附加情况要求。
		/// </summary>
		/// <returns>检查失败返回false，检查通过则返回true。</returns>
		public bool checkPrepositionPathInput() {
			// Builds the alternate path after a pinyin edit when the handler reports a path
			// pinyin; the result is true only then.
			if (IsEnablePrepositionPath) {
				FenroRa.PrepositionPath.PathPinyinBuffer pathPinyinBuffer
					= GetPathPinyinBuffer();
				FenroRa.PrepositionPath.PrepositionPathPinyin pathPinyin
					= pathPinyinBuffer.PrepositionPathPinyin;
				if (pathPinyin.IsNotNull ) {
					//开始新行
					PrepositionPath = TempForPrepositionPath.Copy();
					int oriIndex = PrepositionPath.getIndex();
					// When insertion is needed, the cursor is put on the current or last unit so
					// the path initial and final go into that unit through the insert routines;
					// the original index is restored afterwards.
					if (pathPinyinBuffer.IsNeedInsert) {
						PrepositionPath.setIndex(PrepositionPath.getOperateIndex());
					}
					if (!pathPinyin.ShengMu.Equals(empty)) {
						PrepositionPath.inputShengMuStructure(pathPinyin.ShengMu);
					}
					//以下这行代码保证y之类的前置符号路径不会被忽略
					PrepositionPath.setLiHua();
					if (!pathPinyin.YunMu.Equals(FenroRa.PYInformation.empty)) {
						// The final's name length is passed as the key size, so a two-character
						// final takes the status-4 two-key branch of AppendYunMuStructure.
						PrepositionPath.inputYunMuStructure(
							pathPinyin.YunMu, pathPinyin.YunMu.getName().Length);
					}
					if (pathPinyinBuffer.IsNeedInsert) {
						PrepositionPath.setIndex(oriIndex);
					}
					return true;
				}
				FenroRa.SHDebug.Instance.write(TAG,PrepositionPath?.ToString());
			}
			return false;
		}

		/// <summary>
		/// 复制临时数据进行kqcj预测的方法。
		/// </summary>
		private void copyForPrepositionPath() {

			if (IsEnablePrepositionPath) {
				// Only the first edit since clearTemp takes a snapshot, which keeps the path based
				// on the state before that edit.
				if (TempForPrepositionPath is null) {
					//复制当前
					TempForPrepositionPath = Copy();
					// Disabled on the snapshot so that copies made from it do not start path
					// handling of their own.
					TempForPrepositionPath.IsEnablePrepositionPath = false;

					PinYinOrBiHuaVectors pyv = this;

					FenroRa.IPinyinOrBiHua pinyin = pyv.getCurrentIndexPointing();
					int operateIndex = pyv.getOperateIndex();
					// At the append position no unit is under the cursor, so the last unit is used
					// instead.
					if (pinyin == null && operateIndex >= 0 && operateIndex == pyv.size() - 1) {
						pinyin = pyv.getVector()[operateIndex];
					}
					// The unit is cloned, so later edits to it do not change the remembered
					// version; IsMiddleIndex records whether the cursor was inside the sequence.
					ReservePinyin = new FenroRa.PrepositionPath.ConditionPinyin {
						Pinyin = ((ICloneable)pinyin)?.Clone() as FenroRa.IPinyinOrBiHua,
						IsMiddleIndex = !(pyv.getIndex() == pyv.size())
					};
				}
			}
		}

		public void inputShengMuStructure(FenroRa.UnitStructure shengMu) {
			try {
				if (shengMu.Equals(FenroRa.UnitStructure.Null)) {
					return;
				}
				// Like the final entry point, this refuses to put an initial on a stroke unit.
				if (this.getVector().Count != 0 && !(this.getVector()[getOperateIndex()] is FenroRa.Pinyin)) {
					return;
				}
				whenHaveNewInput();
				copyForPrepositionPath();
				if (this.getIndex() < this.size()) {
					insertShengMuStructure(shengMu);
				} else {
					AppendShengMuStructure(shengMu);
				}
				// Runs after the edit so the path reflects this key; its result is not used here.
				checkPrepositionPathInput();
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
		}


		/// <summary>
		/// 方法返回值自动强制int为result.num
		/// </summary>
		/// <param name="biHua"></param>
		/// <returns></returns>
		public bool inputBiHuaStruture(FenroRa.UnitStructure biHua) {
			try {
				// Stroke input skips the Null check and the path snapshot that pinyin input makes.
				whenHaveNewInput();
				if (this.getIndex() < this.size()) {
					return insertBiHuaStructure(biHua);
				} else {
					return AppendBiHuaStructure(biHua);
				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
			return false;
		}

		/// <summary>
		/// 虽然返回的是个bool类型，但拼音框需要的是一个一个的笔画，所以转int给bool赋值，所有的操作基本上都是这样
		/// </summary>
		/// <param name="biHua"></param>
		/// <returns></returns>
		private bool AppendBiHuaStructure(FenroRa.UnitStructure biHua) {
			try {
				// A fifth trailing stroke is refused only when something other than strokes comes
				// before them. [P,B,B,B,B] gives counter 4 and Count 5, so the stroke is rejected,
				// while [B,B,B,B] alone accepts another.
				int counter = getBiHuaCounter();
				//这里会将前四个后面的所有笔画输入都算在拼音框里面
				if (counter == 4
					&& getVector().Count > counter) {
					return false;
				}
				return this.add(new BiHua(biHua));
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
			return false;
		}

		/// <summary>
		/// 虽然返回的是个bool类型，但拼音框需要的是一个一个的笔画，所以转int给bool赋值，所有的操作基本上都是这样
		/// </summary>
		/// <param name="biHua"></param>
		/// <returns></returns>
		private bool insertBiHuaStructure(FenroRa.UnitStructure biHua) {
			try {
				// A cursor on a Pinyin turns focus off and appends the stroke at the end instead
				// of replacing the Pinyin.
				FenroRa.IPinyinOrBiHua pinyinOrBiHua = this.getVector()[this.getOperateIndex()];
				if (!(pinyinOrBiHua is BiHua)) {
					this.setIsFocusSub(false);
					return AppendBiHuaStructure(biHua);
				}
				FenroRa.IPinyinOrBiHua temp = pinyinOrBiHua;
				// Setting the same stroke again returns false, and only a real change returns
				// true.
				if (temp.getBiHua().Equals(biHua)) {
					return false;
				}
				temp.setBiHua(biHua);
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
			return true;
		}

		public int getBiHuaCounter() {
			int count = 0;
			try {
				List<FenroRa.IPinyinOrBiHua> vector = this.getVector();
				int temp = vector.Count;
				// Counts consecutive strokes from the end and stops at the first non-stroke:
				// [P,B,P,B,B] gives 2.
				while (temp-- > 0) {
					if (vector[temp] is BiHua) {
						count++;
					} else {
						return count;
					}
				}
			} catch (Exception e) {
				FenroRa.ErrorReporter.Report(e);
			}
			return count;
		}
	}
}
