# Checks that the program turns "a clip.mp4" into "a clip.webm" with VP9 1920x1080 video and Opus audio,
# and "x.mp4/b clip.MP4" (uppercase extension, ".mp4" in the folder name) into "x.mp4/b clip.webm".
d=$(mktemp -d); mkdir "$d/x.mp4"; n=0
for f in "a clip.mp4" "x.mp4/b clip.MP4"; do
ffmpeg -v error -f lavfi -i testsrc=d=0.5 -f lavfi -i sine=d=0.5 "$d/$f"
FFMPEG=$(command -v ffmpeg) dotnet run --no-build -- "$d/$f" 2>&1 | tail -n 1
s=$(ffprobe -v error -show_entries stream=codec_name,width,height -of csv=p=0 "$d/${f%.*}.webm")
if [ "$s" = $'vp9,1920,1080\nopus' ]; then n=$((n + 1)); fi
done
echo "$n passed, $((2 - n)) failed"; [ $n = 2 ]
