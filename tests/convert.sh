# Checks that the program turns "a clip.mp4" into "a clip.webm" with VP9 1920x1080 video and Opus audio.
d=$(mktemp -d)
ffmpeg -v error -f lavfi -i testsrc=d=0.5 -f lavfi -i sine=d=0.5 "$d/a clip.mp4"
FFMPEG=$(command -v ffmpeg) dotnet run --no-build -- "$d/a clip.mp4" 2>&1 | tail -n 1
s=$(ffprobe -v error -show_entries stream=codec_name,width,height -of csv=p=0 "$d/a clip.webm")
if [ "$s" = $'vp9,1920,1080\nopus' ]; then echo "1 passed, 0 failed"; else echo "0 passed, 1 failed"; exit 1; fi
